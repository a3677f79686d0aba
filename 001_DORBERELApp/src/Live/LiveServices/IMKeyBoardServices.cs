/*
 * Keyboard callbacks: show reports a height as a double, and hide passes nothing.
 */
using System;
namespace DORBEREL.App.Live.LiveServices
{
    public interface IMKeyBoardServices
    {
        void KeyBoardWillShow(Action<double> height);

        void KeyBoardWillHide(Action ac);

    }
}
