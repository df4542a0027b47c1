/*
 * A label object that owns child objects and exposes them directly or flattened through
 * GetAllItemObjects. The add and remove item events share one delegate type.
 */
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// 含子物件的物件
    /// </summary>
    public interface IParentObject : ILabelObject
    {
        /// <summary>
        /// 含子物件
        /// </summary>
        IEnumerable<ILabelObject> Objects { get; }

        /// <summary>
        /// 取得所有子物件(如果含群組物件) 會把群組物件裡面的物件也列出來
        /// </summary>
        IEnumerable<ILabelObject> GetAllItemObjects();

        event Delegates.ParentObjectItemChangedDelegate OnAddedItem;
        event Delegates.ParentObjectItemChangedDelegate OnRemovedItem;
    }
}
