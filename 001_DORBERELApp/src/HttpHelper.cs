/*
 * Sends synchronous HTTP requests that carry JSON, form, raw text, XML or multipart image bodies.
 * Each method creates and disposes its own HttpClient and blocks on the async calls with .Result.
 * It requires a success status and deserializes the reply into TResult. Any exception yields
 * default(TResult), so callers cannot tell a failure from an empty reply. Callers such as App run
 * these methods inside Task.Run so the blocking waits stay off the UI thread.
 */
using DORBEREL.App.Utils;
using ModernHttpClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;

namespace DORBEREL.App
{
    /// <summary>
    /// HttpClient
    /// </summary>
    public class HttpHelper
    {
       
        /// <summary>
        /// Post请求(TEntity是Post发送的实体对象)
        /// </summary>
        public TResult Post<TEntity, TResult>(string url, TEntity entity)
        {

            // Only this JSON overload picks a handler by platform: Android uses ModernHttpClient's
            // NativeMessageHandler and iOS the default one. Any other platform gets
            // default(TResult) without sending a request.
            switch (Device.RuntimePlatform)
            {

                case Device.iOS:
                    using (var httpClient = new HttpClient())
                    {
                        try
                        {
                            string body = JsonConvert.SerializeObject(entity);

                            HttpResponseMessage response = httpClient.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json")).Result;
                            // EnsureSuccessStatusCode throws HttpRequestException for any non-2xx
                            // status, so a 404 or 500 also ends in default(TResult) through the
                            // catch below.
                            response.EnsureSuccessStatusCode();
                            return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                        }
                        catch (HttpRequestException e)
                        {
                            // Neither catch block records the exception; both simply return the
                            // default value.
                            return default(TResult);
                        }
                        catch (Exception ex)
                        {
                            return default(TResult);
                        }
                    }

                case Device.Android:
                    using (var httpClient = new HttpClient(new NativeMessageHandler()))
                    {
                        try
                        {
                            string body = JsonConvert.SerializeObject(entity);

                            HttpResponseMessage response = httpClient.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json")).Result;
                            response.EnsureSuccessStatusCode();
                            return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                        }
                        catch (HttpRequestException e)
                        {
                            return default(TResult);
                        }
                        catch (Exception ex)
                        {
                            return default(TResult);
                        }
                    }

                default:
                    return default(TResult);
            }
        }


        /// <summary>
        /// Post请求(表单)
        /// </summary>
        public TResult Post<TResult>(string url, Dictionary<string, string> formData)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {

                    // Encodes the dictionary as key=value pairs joined by &. For example,
                    // {"type":"1"} becomes the body type=1; the app's update check uses this
                    // overload.
                    var content = new FormUrlEncodedContent(formData);
                    HttpResponseMessage response = httpClient.PostAsync(url, content).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException e)
                {
                    return default(TResult);
                }
                catch (Exception ex)
                {
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Post请求（上传图片Base64）
        /// </summary>
        public TResult Post<TResult>(string url, string base64String)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    // Sends the string's UTF-8 bytes as a stream with no Content-Type header set.
                    StreamContent strContent = new StreamContent(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(base64String)));
                    HttpResponseMessage response = httpClient.PostAsync(url, strContent).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException e)
                {
                    return default(TResult);
                }
                catch (Exception ex)
                {
                    return default(TResult);
                }
            }
        }

        /// <summary>
        /// Post请求（xml）
        /// </summary>
        public TResult PostXML<TResult>(string url, string xml)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(xml));
                    // Labels the body as application/xml and parses the reply with XmlUtility
                    // rather than with JSON.
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/xml");
                    HttpResponseMessage response = httpClient.PostAsync(url, content).Result;
                    response.EnsureSuccessStatusCode();
                    return XmlUtility.ToEntity<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException e)
                {
                    return default(TResult);
                }
                catch (Exception ex)
                {
                    return default(TResult);
                }
            }
        }


        /// <summary>
        /// Get请求（拼接传参）
        /// </summary>
        public TResult Get<TResult>(string url, Dictionary<string, object> param)
        {

            // Appends the parameters as an escaped query string through BuildUrl, then delegates
            // to the plain Get.
            return Get<TResult>(url.BuildUrl(param));
        }


        /// <summary>
        ///  Get请求
        /// </summary>
        public TResult Get<TResult>(string url)
        {

            using (var httpClient = new HttpClient())
            {
                try
                {
                    HttpResponseMessage response = httpClient.GetAsync(url).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException e)
                {
                    return default(TResult);
                }
                catch (Exception ex)
                {
                    return default(TResult);
                }
            }


        }


        //----上传图片
        public TResult UpLoadImageData<TResult>(string url, Byte[] bytes)
        {

            using (var httpClient = new HttpClient())
            {
                try
                {
                    var content = new ByteArrayContent(bytes);
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    // Sends the bytes as one multipart part named file, with a new GUID plus .jpg
                    // as its file name, so each upload carries a different name.
                    content.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "file",
                        FileName = Guid.NewGuid().ToString() + ".jpg",
                    };

                    MultipartFormDataContent multipartContent = new MultipartFormDataContent();
                    multipartContent.Add(content);
                    HttpResponseMessage response = httpClient.PostAsync(url, multipartContent).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<TResult>(response.Content.ReadAsStringAsync().Result);
                }
                catch (HttpRequestException e)
                {
                    return default(TResult);
                }
                catch (Exception ex)
                {
                    return default(TResult);
                }

            }


        }

    }
}
