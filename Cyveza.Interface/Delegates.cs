using System.Collections.Generic;
using Cyveza.Common;
using Cyveza.Interface.AML;
using Cyveza.Interface.CommonModel;
using Cyveza.Interface.DataImport;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Presentation;
using Cyveza.Interface.LabelApi;
using Cyveza.Interface.LabelApi.ObjectInfo;
using Cyveza.Interface.Interface.Printer;
using Cyveza.Interface.Interface.DataImport;

namespace Cyveza.Interface
{
    /// <summary>
    /// 所有的代理类型
    /// </summary>
    public class Delegates
    {
        #region ExcelImporter

        /// <summary>
        /// 数据改变
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="datas"></param>
        /// <param name="dataStore"></param>
        public delegate void OnSetDataDelegate(int pageIndex, IData[] datas, DataStore dataStore);
        /// <summary>
        /// Raised with the position of the one data entry that was added.
        /// </summary>
        public delegate void OnAddDataDelegate(int dataIndex);
        public delegate void OnRemoveDataDelegate(int dataIndex);

        #endregion DataStoreList

        #region 列表改变
        /// <summary>
        /// 列表改变
        /// </summary>
        /// <param name="oldItems"></param>
        /// <param name="newItems"></param>
        public delegate void DataStoreListChangedDelegate(List<DataStore> oldItems, List<DataStore> newItems);
        /// <summary>
        /// 联系人群组变更
        /// </summary>
        /// <param name="group"></param>
        /// <param name="add"></param>
        public delegate void ContactGroupChangedDelegate(ContactGroup[] group, bool add);
        /// <summary>
        /// 联系人联系人变更
        /// </summary>
        /// <param name="group"></param>
        /// <param name="changedContacts"></param>
        /// <param name="add"></param>
        public delegate void ContactListChangedDelegate(ContactGroup group, Contact[] changedContacts, bool add);
        #endregion 列表改变

        /// <summary>
        /// Receives the new file first and the old one second.
        /// </summary>
        public delegate void AmlReplacedDelegate(AmlFile newAml, AmlFile oldAml);
        /// <summary>
        /// The boolean result is returned to whoever raised the event.
        /// </summary>
        public delegate bool ReturnBoolDelegate(object sender, object args);
        public delegate void SaveSucceedDelegate(AmlFile aml);

        /// <summary>
        /// 标签对象变量
        /// </summary>
        /// <param name="label"></param>
        /// <param name="labelObject"></param>
        public delegate void LabelAndObjectDelegate(ILabel<ILayout> label, ILabelObject labelObject);

        #region Page
        /// <summary>
        /// 标签对象变量
        /// </summary>
        /// <param name="mainPage"></param>
        /// <param name="label"></param>
        /// <param name="labelObject"></param>
        public delegate void OnLabelObjectChangedDelegate(IMainPage mainPage, ILabel<ILayout> label, ILabelObject labelObject);
        /// <summary>
        /// 标签对象变量
        /// </summary>
        /// <param name="mainPage"></param>
        /// <param name="label"></param>
        /// <param name="objs"></param>
        public delegate void OnLabelObjectsChangedDelegate(IMainPage mainPage, ILabel<ILayout> label, ILabelObject[] objs);
        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="oldTabModel"></param>
        /// <param name="newTabModel"></param>
        public delegate void TabModelNavigateDelegate(ITabModel oldTabModel, ITabModel newTabModel);

        /// <summary>
        /// 将将要切换 
        /// </summary>
        /// <param name="oldlabel"></param>
        /// <param name="newlabel"></param>
        /// <param name="oldIndex"></param>
        /// <param name="newIndex"></param>
        public delegate void OnCurrentLabelChangingDelegate(ILabel<ILayout> oldlabel, ILabel<ILayout> newlabel, int oldIndex, int newIndex);

        /// <summary>
        /// 当前标签改变
        /// </summary>
        public delegate void OnCurrentLabelChanged(ILabel<ILayout> label);
        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="tabModel"></param>
        /// <param name="mainPage"></param>
        public delegate void TabModelChangedDelegate(ITabModel tabModel, IMainPage mainPage);

        #endregion Page

        #region BoolDelegate
        /// <summary>
        /// General-purpose callback that carries a single flag.
        /// </summary>
        public delegate void BoolDelegate(bool arg);
        #endregion BoolDelegate

        #region Printer

        /// <summary>
        /// Either argument may be the printer before or after the switch; the old one comes first.
        /// </summary>
        public delegate void PrinterChangedDelegate(IPrinter oldPrinter, IPrinter newPrinter);

        /// <summary>
        /// 打印机连接状态已改变
        /// </summary>
        public delegate void PrinterConnectedChangedDelegate(IPrinter printer);
        /// <summary>
        /// 打印完成
        /// </summary>
        public delegate void PrintingDelegate(ILabel<ILayout> label, IPrinter printer, AmlFile amlFile, bool success);
        #endregion Printer

        #region LabelObject
        /// <summary>
        /// 获取标签列表
        /// </summary>
        /// <param name="labelTemplate"></param>
        /// <returns></returns>
        public delegate LabelList GetLabelListDelegate(ILabel<ILayout> labelTemplate);


        /// <summary>
        /// 从指定位置获取数据集合
        /// </summary>
        /// <param name="labelTemplate"></param>
        /// <param name="index">数据在总数据中的位置</param>
        /// <param name="count">数量</param>
        /// <returns></returns>
        public delegate LabelList GetLabelListByIndexDelegate(ILabel<ILayout> labelTemplate, int index, int count);

        #region Table
        /// <summary>
        /// Passes the table object together with the cells that changed.
        /// </summary>
        public delegate void TableObjectItemChangedDelegate(ILabelObject table, IEnumerable<TableItem> items);
        /// <summary>
        /// Same shape as the cell callback, but carries row descriptions.
        /// </summary>
        public delegate void TableObjecRowChangedDelegate(ILabelObject table, IEnumerable<RowInfo> rows);
        /// <summary>
        /// Same shape again, carrying column descriptions.
        /// </summary>
        public delegate void TableObjecColChangedDelegate(ILabelObject table, IEnumerable<ColumnInfo> columns);
        #endregion Table
        #region Group
        /// <summary>
        /// The parent object comes first, then the children that changed; the first parameter is
        /// named table but takes any label object.
        /// </summary>
        public delegate void ParentObjectItemChangedDelegate(ILabelObject table, IEnumerable<ILabelObject> items);
        #endregion Group


        #region DbLocal
        /// <summary>
        /// 标签对象
        /// </summary>
        public delegate void LabelObjectDelegate(ILabelObject labelObject);
        /// <summary>
        /// 对象的位置发生改变
        /// 参数为旧值和新值的引用
        /// </summary>
        public delegate void LocationChangedDelegate(ILabelObject labelObject, CyvezaRect oldVal, CyvezaRect newVal);
        #endregion DbLocal
        #endregion LabelObject
    }
}
