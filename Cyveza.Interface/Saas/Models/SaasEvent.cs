/*
 * One tracked event id with its pending timestamps. The list starts empty, so callers can append
 * to it at once.
 */
using System;
using System.Collections.Generic;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class SaasEvent
    {
        public string Id { get; set; }

        public List<string> Time { get; set; } = new List<string>();
    }
}
