/*
 * Update target kinds, spaced by ten, starting from App at zero.
 */
using System;

namespace DORBEREL.App.Enum
{
    public enum UpdateEnum
    {
        App = 0,
        Mobile = 10,
        IOSApp = 20,
        AndroidApp = 30,
    }
}
