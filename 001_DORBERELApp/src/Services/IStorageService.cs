/*
 * Key-value storage contract. Get takes a fallback that is default(T) unless given, and Save
 * returns a Boolean.
 */
using System;

namespace DORBEREL.App.Services
{
    /// <summary>
    /// 获取及存储值
    /// </summary>
    public interface IStorageService
    {
        T Get<T>(string key,T defaultValue = default(T));
        Boolean Save<T>(String key, T value);
        void Remove(string key);
        void Clear();
        Boolean Contains(string key);

    }
}
