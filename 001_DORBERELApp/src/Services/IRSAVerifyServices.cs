/*
 * RSA verification contract that returns a Boolean and also calls back with a Boolean and a
 * string.
 */
using System;

namespace DORBEREL.App.Services
{
    public interface IRSAVerifyServices
    {
        Boolean RSAVerify(String data, Action<Boolean, String> action);
    }
}
