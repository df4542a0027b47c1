/*
 * Base for info objects held by an owning UndoBase. Undo enablement, undo root and refresh are
 * forwarded to Owner, so an object without an Owner has undo disabled and a null root.
 */
using Cyveza.Common.Extention;
using Cyveza.Interface.Undo;
using System;
using System.Reflection;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    public abstract class ObjectInfoBase : UndoBase, ICloneable
    {
        public UndoBase Owner
        {
            get;
            set;
        }

        public override bool IsUndoEnable => Owner?.IsUndoEnable ?? false;

        public abstract object Clone();

        public override object GetUndoRoot()
        {
            return Owner?.GetUndoRoot();
        }

        public override void Refresh()
        {
            Owner?.Refresh();
        }

        /// <summary>
        /// Raises the change on the owner under a dotted name. If an owner property named Image
        /// holds this very instance, a change to Item is raised as Image.Item. The property's
        /// declared type must equal this runtime type, so a base-typed property does not match.
        /// </summary>
        public override void OnPropertyChanged<T>(string propertyName, T value)
        {
            if (Owner != null)
            {
                Type obj = GetType();
                PropertyInfo[] properties = Owner.GetType().GetProperties();
                foreach (PropertyInfo propertyInfo in properties)
                {
                    if (propertyInfo.PropertyType == obj && propertyInfo.GetValue(Owner) == this)
                    {
                        Owner.OnPropertyChanged(propertyInfo.Name + "." + propertyName, value);
                    }
                }
            }
        }
    }
}
