/*
 * Helpers that turn an ImageSource into a Base64 string. ToBase64 gets the stream from a
 * StreamImageSource, reads it fully into bytes, encodes them and disposes the stream.
 */
using System;
using System.IO;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System.Threading;

namespace DORBEREL.App.Extensions
{
    public static class StreamExtensions

    {
        /// <summary>
        /// 这个是从流中读取数据
        /// </summary>
        /// <returns>The all bytes.</returns>
        /// <param name="instream">Instream.</param>
        public static byte[] ReadAllBytes(this Stream instream)

        {
            // For a MemoryStream, ToArray returns the whole buffer regardless of the current
            // position; other streams are copied from their current position.
            if (instream is MemoryStream)
                return ((MemoryStream)instream).ToArray();
            using (var memoryStream = new MemoryStream())
            {

                try
                {
                    instream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }

                catch (Exception e)
                {

                    throw e;
                }

            }

        }

        /// <summary>
        /// Only a StreamImageSource is accepted; any other ImageSource type throws
        /// InvalidCastException, and .Result blocks until the stream task completes.
        /// </summary>
        public static Stream ToStream(this ImageSource source)
        {
            /*
             * 看源码，惊奇的发现stream是一个函数，这个函数返回的结果是一个任务，
             * 任务的属性Result是一个stream 流
             */

            return ((StreamImageSource)source).Stream(CancellationToken.None).Result;
        }
        public static string ToBase64(this ImageSource source)
        {
            using (var stream = source.ToStream())
            {
                return Convert.ToBase64String(stream.ReadAllBytes());
            }
        }

    }
}
