using Cyveza.Common;
using Cyveza.Interface.LabelApi;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// Holds the label's objects: the normal ones, the template ones, and groups of object ids.
    /// </summary>
    public interface ILayout : ICloneable
    {
        /// <summary>
        /// 集合正在改變在LabelObjects改變的時候true
        /// </summary>
        bool IsCollectionChanging { get; }

        /// <summary>
        /// label包含此layout
        /// </summary>
        ILabel<ILayout> Label { get; set; }

        /// <summary>
        /// 一般物件集合
        /// </summary>
        LabelObjectList LabelObjects { get; }

        /// <summary>
        /// 模板物件集合
        /// </summary>
        LabelObjectList TemplateObjects { get; }

        /// <summary>
        /// 所有物件
        /// </summary>
        System.Collections.Generic.IEnumerable<ILabelObject> AllLabelObjects { get; }

        /// <summary>
        /// 群組 裡面記錄著物件群的id 物件群id為每一個物件的唯一id的集合字串
        /// </summary>
        ObservableCollection<string> Group { get; }

        /// <summary>
        /// 將輸入的物件集合註冊群組
        /// </summary>
        /// <param name="ids">物件集合</param>
        bool GroupAdd(params string[] ids);

        /// <summary>
        /// 自群組中移除
        /// </summary>
        /// <param name="id">群組id</param>
        bool GroupRemove(string id);

        /// <summary>
        /// 將群組整個移除
        /// </summary>
        /// <param name="id">群組id</param>
        bool GroupDelete(string id);

        /// <summary>
        /// 將輸入的物件id從所有群組裡面移除
        /// </summary>
        /// <param name="id">物件id</param>
        void RemoveObjectInGroup(string id);

        /// <summary>
        /// Finds the group id that holds the object id. Returns false if there is none.
        /// </summary>
        bool GetGroup(string id, out string group);

        /// <summary>
        /// Gives the objects of the group that holds id.
        /// </summary>
        bool GetGroup(string id, out List<ILabelObject> objs);

        /// <summary>
        /// Gives one object list for each group the ids belong to.
        /// </summary>
        bool GetGroups(string[] ids, out List<List<ILabelObject>> groups);

        /// <summary>
        /// Gives every object of the groups the child ids belong to.
        /// </summary>
        bool GetGroupObjects(string[] childIds, out List<ILabelObject> groupObjects);

        /// <summary>
        /// 物件群偏移
        /// </summary>
        void ObjectsOffset(CyvezaPoint offset_mm);
        /// <summary>
        /// Passes on the LabelObjects collection events.
        /// </summary>
        event LabelObjectList.OnAddedLabelObjectDelegate OnAddedLabelObject;
        event LabelObjectList.OnRemoveLabelObjectDelegate OnRemoveLabelObject;
        event LabelObjectList.OnMoveLabelObjectDelegate OnMoveLabelObject;
    }
}
