/*
 * Paged response body: current page, page count, page size, total count and the records of the
 * current page.
 */
using System;
using System.Collections.Generic;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class SaasPageModel<T>
    {
        public long current { get; set; }

        public long pages { get; set; }

        public List<T> records { get; set; }

        public bool searchCount { get; set; }

        public long size { get; set; }

        public long total { get; set; }
    }
}
