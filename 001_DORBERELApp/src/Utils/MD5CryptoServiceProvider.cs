/*
 * Declares a subclass of MD5 that adds no members.
 */
using System;
using static System.BitConverter;

namespace DORBEREL.App.Utils
{
    public class MD5CryptoServiceProvider : MD5
    {
        
    }
}
