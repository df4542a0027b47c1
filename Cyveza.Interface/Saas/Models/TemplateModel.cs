/*
 * Template record with size, product, file and preview references. Its createTime is a nullable
 * DateTime, unlike the string times in ModelBase. templatePhotoLocal and templateFileLocal sit
 * beside the URL fields and are not filled by anything in this class.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class TemplateModel
    {
        public DateTime? createTime { get; set; }

        public string displayMm { get; set; }

        public string fileName { get; set; }

        public bool isEdit { get; set; }

        public long[] productIds { get; set; }

        public string[] productNames { get; set; }

        public long sizeId { get; set; }

        public bool templateDirection { get; set; }

        public string templateFileUrl { get; set; }

        public long templateId { get; set; }

        public string templateName { get; set; }

        public string templatePhotoUrl { get; set; }

        public long templateTypeId { get; set; }

        public string templatePhotoLocal { get; set; }

        public string templateFileLocal { get; set; }
    }
}
