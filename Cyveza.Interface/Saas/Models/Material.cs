/*
 * Material item record with its group reference, name, image reference and sort order. Its group
 * id is a string while the item id is numeric.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class Material : ModelBase
    {
        public long id { get; set; }

        public string materialGroupId { get; set; }

        public string materialName { get; set; }

        public string materialPhoto { get; set; }

        public int materialSort { get; set; }

        public string materialGroupName { get; set; }
    }
}
