/*
 * Back-press contract that reports a Boolean result to the caller through a callback.
 */
using System;

namespace DORBEREL.App.Services
{
    public interface IAndroidBackPressedServices
    {
        void OnBackPressed(Action<Boolean> action);
    }
}
