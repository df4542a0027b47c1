/*
 * Serializable holder for six string fields of an access-token response; expires_in is kept as
 * text, not a number.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class TokenModel
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string expires_in { get; set; }
        public string scope { get; set; }
        public string openid { get; set; }
        public string domain { get; set; }
    }
}
