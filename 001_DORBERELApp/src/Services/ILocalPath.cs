/*
 * Maps a URL to a local store path and checks whether a path exists.
 */
using System;

namespace DORBEREL.App.Services
{
    public interface ILocalPath
    {
        string LocalStorePath(string url);
        Boolean IsExist(String path);
    }
}
