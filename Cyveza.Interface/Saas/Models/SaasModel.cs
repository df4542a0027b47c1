/*
 * Generic response envelope from the service. data carries the typed result, and path, message and
 * timestamp describe the call.
 */
using System;
using Newtonsoft.Json;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class SaasModel<T>
    {
        /// <summary>
        /// 响应状态码
        /// 0 成功
        /// </summary>
        public int code { get; set; }

        public string message { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public string path { get; set; }

        /// <summary>
        /// 响应结果
        /// </summary>
        public T data { get; set; }

        public object extra { get; set; }

        public long timestamp { get; set; }

        /// <summary>
        /// True only when code is 0. Any other code counts as failure, whatever data holds.
        /// </summary>
        public bool IsSuccess => code == 0;
    }
}
