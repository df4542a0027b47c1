/*
 * Holds a label document: a list of label templates plus data stores whose records fill data-bound
 * objects, giving one label per record. A label added to or removed from Labels is hooked to or
 * unhooked from this document, and its copy counts are created or dropped. Changes to
 * DataStoreList rehook stores, resize and refill those counts, and raise OnDataChanged. LabelCount
 * combines the number of labels, the record count and the multi-column paper width, and GetLabel
 * and GetAllLabels use it to clone labels and fill them by index. Copy counts are kept per whole
 * label in CopiesPerPage and per record in CopiesPerPageData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Cyveza.Common.Interfaces;
using Cyveza.Interface.CommonModel;
using Cyveza.Interface.DataImport;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Presentation;
using Cyveza.Interface.LabelApi;

namespace Cyveza.Interface.AML
{
    /// <summary>
    /// 标签文件，包含 多标签，即Label列表
    /// </summary>
    public class AmlFile : ISaveObj
    {
        /// <summary>
        /// xml 保存器版本
        /// </summary>
        public string XmlSaverVersion { get; set; } = "1.8";

        /// <summary>
        /// Backing field for Title. It also caches the name taken from SavePath, so once it is
        /// non-empty a later change of SavePath does not alter Title unless Title is set again.
        /// </summary>
        private string _title;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                if (string.IsNullOrEmpty(_title))
                {
                    // Takes the file name without its extension and keeps it for later reads: a
                    // SavePath ending in Shipping.aml gives Shipping.
                    _title = Path.GetFileNameWithoutExtension(SavePath);

                    if (string.IsNullOrEmpty(_title))
                    {
                        // With no file name, the tab name is returned and nothing useful is
                        // cached, so a SavePath set later is still picked up on the next read.
                        return TabName;
                    }
                }

                return _title;
            }
            set => _title = value;
        }

        /// <summary>
        /// 本AML关联的页面
        /// </summary>
        public IMainPage MainPage { get; set; }


        /// <summary>
        /// 包含 多标签，即Label列表
        /// </summary>
        public LabelList Labels { get; } = new LabelList();

        /// <summary>
        /// 数据源列表
        /// </summary>
        public DataStoreList DataStoreList { get; }

        /// <summary>
        /// 联系人分组列表
        /// </summary>
        public List<ContactGroup> ContactGroups { get; set; }

        /// <summary>
        /// 是否有导入数据
        /// </summary>
        public bool HasDataUserImported => DataStoreList.Any(x => (!x.IsType<EmptyData>()) && x.HasData);

        /// <summary>
        /// 是否含有任意数据
        /// </summary>
        public bool HasData
        {
            get
            {
                if (DataStoreList != null)
                {
                    return DataStoreList.Any(x => x.HasData);
                }

                return false;
            }
        }

        /// <summary>
        /// 是否设置了多列
        /// </summary>
        public bool IsMultiColLabel => Labels.Any(x => x.LabelInfo.Paper.IsMultiCol);

        /// <summary>
        /// 是否含有任意数据或者多列标签
        /// </summary>
        public bool HasDataOrMultiColLabel => HasData || IsMultiColLabel;

        /// <summary>
        /// 是否包含不止一张的标签
        /// </summary>
        public bool IsMultiLabel => Labels.Count > 1;

        /// <summary>
        /// 标签数量
        /// </summary>
        public int LabelCount
        {
            // Number of labels the document yields. With data this is the largest record count
            // among the stores; without data it is the number of labels. Multi-column paper raises
            // it to at least the column count of the first such label. Example: 3 records on
            // 4-column paper give 4, while 6 records give 6.
            get
            {
                var labelCount = HasData ? DataLabelCount : Labels.Count;

                if (IsMultiColLabel)
                {
                    var label = Labels.First(x => x.LabelInfo.Paper.IsMultiCol);

                    if (labelCount < label.LabelInfo.Paper.ColumnCount)
                    {
                        return label.LabelInfo.Paper.ColumnCount;
                    }

                }

                return labelCount;
            }
        }

        /// <summary>
        /// 标签数量（数据）
        /// </summary>
        public int DataLabelCount => this.DataStoreList.Max(x => x.Count);

        /// <summary>
        /// 文件路径
        /// </summary>
        public string SavePath { get; set; }

        /// <summary>
        /// 尺寸（毫米）
        /// </summary>
        public string DisplaySize_mm => Labels.FirstOrDefault()?.LabelInfo.Paper.DisplaySize_mm;

        /// <summary>
        /// 尺寸（英寸）
        /// </summary>
        public string DisplaySize_in => Labels.FirstOrDefault()?.LabelInfo.Paper.DisplaySize_in;

        /// <summary>
        /// 标签页名称
        /// </summary>
        public string TabName { get; set; }

        /// <summary>
        /// 是否打印历史
        /// </summary>
        public bool IsPrintHistoryFile { get; set; }

        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime SaveTime { get; set; }

        /// <summary>
        /// 基础构造
        /// </summary>
        public AmlFile()
        {
            // The store list must exist before its change handler is attached. Hooking Labels here
            // covers labels added after construction.
            this.DataStoreList = new DataStoreList();
            this.DataStoreList.CollectionChanged += DataStoreListOnCollectionChanged;
            this.Labels.OnAddedLabel += LabelsOnAddedLabel;
            this.Labels.OnRemoveLabel += LabelsOnRemoveLabel;
            this.SaveTime = DateTime.Now;
        }

        /// <summary>
        /// 基础构造
        /// </summary>
        /// <param name="labels"></param>
        /// <param name="datas"></param>
        public AmlFile(LabelList labels, params DataStore[] datas) : this()
        {
            if (labels != null)
            {
                // This replaces the empty list made by the field initializer, whose hooks the
                // base constructor attached. They are attached to this list here, so labels added
                // later through it go through LabelsOnAddedLabel.
                this.Labels = labels;
                this.Labels.OnAddedLabel += LabelsOnAddedLabel;
                this.Labels.OnRemoveLabel += LabelsOnRemoveLabel;

                // Labels already in the passed list never went through LabelsOnAddedLabel, so its
                // setup is repeated for each one. TryAdd leaves an existing entry as it is instead
                // of throwing.
                foreach (var label in Labels)
                {
                    this.CopiesPerPage.TryAdd(label, 1);
                    this.CopiesPerPageData.TryAdd(label, new List<int>() { 1 });
                    // No data store is attached yet, so this leaves the per-record list at one
                    // entry. AddData below grows it.
                    UpdateCopiesPerPageData(label);
                    label.OnPaperChanged += LabelOnPaperChanged;
                    label.LabelInfo.OnGetLabelList += GetAllLabels;
                    label.LabelInfo.OnGetLabelListByIndex += GetAllLabels;
                    label.Aml = this;
                }
            }

            // Data is added after the labels because the store list's Add handler writes copy
            // counts into each label's CopiesPerPageData entry, which must already exist.
            if (datas != null)
            {
                foreach (var dataStore in datas)
                {
                    AddData(dataStore);
                }
            }
        }

        #region 标签部分
        /// <summary>
        /// 设置标签数据
        /// </summary>
        /// <param name="label"></param>
        /// <param name="labelIndex"></param>
        public void SetLabelData(ILabel<ILayout> label, int labelIndex)
        {
            if (label == null || labelIndex < 0)
            {
                return;
            }

            // With data, each store writes its record at labelIndex into the label's objects. The
            // loop runs over a snapshot of the store list.
            if (this.HasData)
            {
                foreach (var dataStore in this.DataStoreList.ToList())
                {
                    dataStore.SetLabelData(label, labelIndex);
                }
            }
            //仅设置（数据对象）
            else
            {
                //仅数据对象
                foreach (var labelObject in label.Layout.LabelObjects)
                {
                    // Without data, each data-capable object still receives the index, with null
                    // for the other two arguments.
                    if (labelObject is ILabelObjectData labelObjectData)
                    {
                        labelObjectData.SetData(labelIndex, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the label at one position of the LabelCount sequence. An index inside Labels
        /// gives that label, cloned unless clone is false; record data is applied only when the
        /// document has a single label, and with clone false the stored label itself is filled. An
        /// index past Labels is built by GetLabelFromData, and only when clone is true. Example:
        /// one label and 5 records give LabelCount 5. Index 0 is a clone of Labels[0] filled with
        /// record 0, index 3 is a clone filled with record 3, and index 3 with clone false returns
        /// null.
        /// </summary>
        public ILabel<ILayout> GetLabel(int labelIndex, bool clone = true, ILabel<ILayout> labelTemplate = null)
        {
            ILabel<ILayout> label = null;

            if (labelIndex < 0 || labelIndex >= LabelCount || Labels.Count <= 0)
            {
                return null;
            }

            if (Labels.Count > labelIndex)
            {
                label = clone ? (ILabel<ILayout>)Labels[labelIndex].Clone() : Labels[labelIndex];

                if (!IsMultiLabel)
                {
                    SetLabelData(label, labelIndex);
                }
            }
            //没有标准标签参考，则只能直接生成
            else if (HasDataOrMultiColLabel & clone)
            {
                label = GetLabelFromData(labelIndex, labelTemplate);
            }

            return label;
        }

        /// <summary>
        /// 获取标签
        /// </summary>
        /// <param name="labelIndex"></param>
        /// <param name="labelTemplate"></param>
        /// <returns></returns>
        public ILabel<ILayout> GetLabelFromData(int labelIndex, ILabel<ILayout> labelTemplate = null)
        {
            if (HasDataOrMultiColLabel)
            {
                // A clone of the template, or of the first label when no template is given, is
                // filled with the record at labelIndex.
                ILabel<ILayout> label = (ILabel<ILayout>)(labelTemplate is null ? Labels[0].Clone() : labelTemplate.Clone());
                SetLabelData(label, labelIndex);
                return label;
            }

            return null;
        }


        /// <summary>
        /// 尝试通过标签数据，获取列表
        /// </summary>
        /// <param name="label">被克隆的标签</param>
        /// <param name="list">生成的列表</param>
        /// <returns>如果不包含标签数据，则返回false</returns>
        public bool TryGetListByLabelData(ILabel<ILayout> label, out List<ILabel<ILayout>> list)
        {
            list = null;

            if (label == null)
            {
                return false;
            }

            // Returns false for a null label or when the label needs only one page. Otherwise it
            // makes one clone per page, each filled with its own index. Example: a label needing 3
            // pages gives clones filled with records 0, 1 and 2.
            var labelCount = GetLabelCountByData(label);

            if (labelCount <= 1)
            {
                return false;
            }

            list = new List<ILabel<ILayout>>();

            for (int i = 0; i < labelCount; i++)
            {
                var itemLabel = (ILabel<ILayout>)label.Clone();

                SetLabelData(itemLabel, i);
                list.Add(itemLabel);
            }

            return true;
        }

        /// <summary>
        /// Pages a label needs. This is the larger of two values: the highest PageCount among
        /// objects that carry their own pages, and, when any object has data selected, the largest
        /// record count among stores that are not EmptyData. The result is never below 1. Example:
        /// an object with PageCount 2 and a store of 5 records give 5.
        /// </summary>
        public int GetLabelCountByData(ILabel<ILayout> label)
        {
            var labelObjectDataList = label.Layout.LabelObjects.Where(x => x is ILabelObjectDataWithoutDatasource).Cast<ILabelObjectDataWithoutDatasource>().ToList();
            // Looks one level into container objects, so a container whose direct child has data
            // selected also counts.
            var objectListWithContainer = label.Layout.LabelObjects.Where(x => ((x is ILabelObjectData labelObjectData && labelObjectData.HasDataSelected) || (x is IParentObject parentObject && parentObject.Objects.Any(y => y is ILabelObjectData childData && childData.HasDataSelected)))).ToList();

            //仅包含（未设置数据源的对象）
            if (!objectListWithContainer.Any() && !labelObjectDataList.Any())
            {
                // No object draws on data, so the label is a single page.
                return 1;
            }

            int pageCount = 0;

            if (labelObjectDataList.Any())
            {
                pageCount = labelObjectDataList.Max(x => x.PageCount);
            }

            if (objectListWithContainer.Any())
            {
                var dataStores = DataStoreList.Where(x => !x.IsType<EmptyData>()).ToArray();

                if (dataStores.Any())
                {
                    var maxCount = dataStores.Max(x => x.Count);

                    if (maxCount > pageCount)
                    {
                        pageCount = maxCount;
                    }
                }
            }

            return Math.Max(pageCount, 1);
        }
        
        /// <summary>
        /// An out-of-range index gives 0, rather than the minimum of 1 that the label overload
        /// returns.
        /// </summary>
        public int GetLabelCountByData(int index)
        {
            if (index < 0 || index >= Labels.Count)
            {
                return 0;
            }

            return GetLabelCountByData(Labels[index]);
        }
        #endregion

        #region 获取所有标签

        public LabelList GetAllLabels(ILabel<ILayout> labelTemplate = null)
        {
            return GetAllLabels(labelTemplate, 0, LabelCount);
        }

        public LabelList GetAllLabels(ILabel<ILayout> labelTemplate, int index, int count)
        {
            return GetAllLabels(true, labelTemplate, index, count);
        }

        /// <summary>
        /// Collects up to count labels, starting at index and stopping at LabelCount. Entries can
        /// be null wherever GetLabel returns null, for example with clone false past the end of
        /// Labels. The count check follows the add, so count 0 still yields one label when index is
        /// in range. Example: LabelCount 5, index 3 and count 10 give 2 labels.
        /// </summary>
        public LabelList GetAllLabels(bool clone, ILabel<ILayout> labelTemplate, int index, int count)
        {
            var labels = new LabelList();

            for (int i = index; i < LabelCount; i++)
            {
                labels.Add(GetLabel(i, clone, labelTemplate));
                //超出要求后，停止
                if (labels.Count >= count)
                {
                    break;
                }
            }

            return labels;
        }

        /// <summary>
        /// A paper change on any label is raised as a page change of the whole document.
        /// </summary>
        private void LabelOnPaperChanged(ILabel<ILayout> label)
        {
            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region 份数部分
        /// <summary>
        /// 设置 整张标签的份数
        /// </summary>
        /// <param name="label"></param>
        /// <param name="copies"></param>
        public void SetCopiesOfPage(ILabel<ILayout> label, int copies)
        {
            // Only labels registered through the label list have an entry. Any other label is
            // ignored and no event is raised.
            if (!this.CopiesPerPage.ContainsKey(label))
            {
                return;
            }

            this.CopiesPerPage[label] = copies;
            this.OnCopiesPerPageChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// 设置 数据标签的份数
        /// </summary>
        /// <param name="label"></param>
        /// <param name="index"></param>
        /// <param name="copies"></param>
        public void SetCopiesOfPageData(ILabel<ILayout> label, int index, int copies)
        {
            // The index must also be below the length of the label's list, which has one entry per
            // data page; the list indexer throws otherwise.
            if (index < 0 || !this.CopiesPerPageData.ContainsKey(label))
            {
                return;
            }

            this.CopiesPerPageData[label][index] = copies;
            this.OnCopiesPerPageDataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// An unregistered label reports 0 copies.
        /// </summary>
        public int GetCopiesOfPage(ILabel<ILayout> label)
        {
            if (!this.CopiesPerPage.ContainsKey(label))
            {
                return 0;
            }

            return this.CopiesPerPage[label];
        }

        public int GetCopiesOfPage(int index)
        {
            if (index < 0 || index >= Labels.Count)
            {
                return 0;
            }

            return this.GetCopiesOfPage(this.Labels[index]);
        }

        /// <summary>
        /// 获取 数据标签的份数
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int[] GetCopiesOfPageData(int index)
        {
            // Unlike the single-page getters, an unknown index or label falls back to one copy,
            // {1}, rather than 0.
            if (index < 0 || index >= Labels.Count)
            {
                return new int[] { 1 };
            }

            return this.GetCopiesOfPageData(this.Labels[index]);
        }

        /// <summary>
        /// 获取 数据标签的份数
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public int[] GetCopiesOfPageData(ILabel<ILayout> label)
        {
            if (!this.CopiesPerPageData.ContainsKey(label))
            {
                return new int[] { 1 };
            }

            // ToArray returns a new array, so callers cannot change the stored counts through it.
            var copiesPerPageData = this.CopiesPerPageData[label].ToArray();

            // If the stored list is longer than the pages the label now needs, the default {1} is
            // returned instead. Example: 4 stored entries while GetLabelCountByData gives 1
            // returns {1}.
            if (GetLabelCountByData(label) < copiesPerPageData.Length)
            {
                return new int[] { 1 };
            }

            return copiesPerPageData;
        }

        /// <summary>
        /// 获取 数据标签的份数(单页)
        /// </summary>
        /// <param name="label"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public int GetCopiesOfPageData(ILabel<ILayout> label, int page)
        {
            // Returns 0 for an unknown label or for a page outside the stored list.
            if (!this.CopiesPerPageData.ContainsKey(label))
            {
                return 0;
            }

            if (page < 0 || page >= this.CopiesPerPageData[label].Count)
            {
                return 0;
            }

            return this.CopiesPerPageData[label][page];
        }

        /// <summary>
        /// 获取 数据标签的份数(单页)
        /// </summary>
        /// <param name="index"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public int GetCopiesOfPageData(int index, int page)
        {
            if (index < 0 || index >= Labels.Count)
            {
                return 0;
            }

            return this.GetCopiesOfPageData(this.Labels[index], page);
        }
        #endregion

        #region 数据源
        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void ClearData()
        {
            // Nothing happens when no store holds data, so stores without records stay in the
            // list. Otherwise every store is unhooked and its label data cleared before the list
            // is cleared, because the change handler takes no action for Reset.
            if (this.HasData)
            {
                Remove(DataStoreList);
                DataStoreList.Clear();
            }
        }

        /// <summary>
        /// 添加数据源
        /// </summary>
        /// <param name="data"></param>
        public void AddData(DataStore data)
        {
            // A null store or one already in the list is skipped. Adding goes through the
            // collection handler, which hooks the store and refreshes the copy counts.
            if (data != null && !this.DataStoreList.Contains(data))
            {
                this.DataStoreList.Add(data);
            }
        }

        /// <summary>
        /// 移除数据源
        /// </summary>
        /// <param name="data"></param>
        public void RemoveData(DataStore data)
        {
            if (this.DataStoreList.Contains(data))
            {
                this.DataStoreList.Remove(data);

                foreach (var label in Labels)
                {
                    data.ClearLabelData(label);
                }
            }
        }

        /// <summary>
        /// 数据源集合项更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataStoreListOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps store hooks and copy counts in step with the list: Replace runs as a remove
            // followed by an add, and Move and Reset take no action. OnDataChanged fires for every
            // action, passing null for whichever side the event args leave empty.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                {
                    Remove(e.OldItems);
                    break;
                }
                case NotifyCollectionChangedAction.Add:
                {
                    Add(e.NewItems);
                    break;
                }

                case NotifyCollectionChangedAction.Replace:
                {
                    Remove(e.OldItems);
                    Add(e.NewItems);
                    break;
                }
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    break;
                default:
                    break;
            }

            this.OnDataChanged?.Invoke(e.OldItems?.Cast<DataStore>().ToList(), e.NewItems?.Cast<DataStore>().ToList());
        }

        /// <summary>
        /// 移除列表项
        /// </summary>
        /// <param name="items"></param>
        private void Remove(IList items)
        {
            // Unhooks each removed store so its later updates no longer resize the copy lists, and
            // clears the data it wrote into each label.
            if (items == null)
            {
                return;
            }

            foreach (DataStore item in items)
            {
                item.OnDatasUpdated -= DataStoreOnDatasUpdated;

                foreach (var label in this.Labels)
                {
                    item.ClearLabelData(label);
                }
            }
        }

        /// <summary>
        /// 添加列表项
        /// </summary>
        /// <param name="items"></param>
        private void Add(IList items)
        {
            // Every label's list is resized to the new page count first, because the per-store
            // pass below writes entries by record index. Example: a new store of 4 records grows
            // each [1] list to [1,1,1,1] before those entries are set.
            DataStoreOnDatasUpdated(null, EventArgs.Empty);

            foreach (DataStore item in items)
            {
                UpdateCopiesPerPageData(item);
                // Later updates to this store resize the lists again.
                item.OnDatasUpdated += DataStoreOnDatasUpdated;
            }
        }
        #endregion

        #region 份数 - 数据标签分部

        /// <summary>
        /// 当数据源发生更新时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataStoreOnDatasUpdated(object sender, EventArgs e)
        {
            // Called on store updates, and directly from Add with a null sender. It only resizes
            // the lists and does not re-read any copies column.
            foreach (var label in Labels)
            {
                UpdateCopiesPerPageData(label);
            }
        }

        /// <summary>
        /// 更新 标签 的数据份数
        /// </summary>
        /// <param name="label"></param>
        private void UpdateCopiesPerPageData(ILabel<ILayout> label)
        {
            if (!this.CopiesPerPageData.ContainsKey(label))
            {
                return;
            }

            // The target length is the largest record count among the stores, or 1 without data,
            // and existing entries keep their values. Example: [2,1] with 4 records becomes
            // [2,1,1,1], and with 1 record it becomes [2].
            int totalPages = HasData ? this.DataStoreList.Max(x => x.Count) : 1;

            var list = CopiesPerPageData[label];

            if (list.Count < totalPages)
            {
                int add = totalPages - list.Count;

                for (int i = 0; i < add; i++)
                {
                    list.Add(1);
                }
            }
            else if (list.Count > totalPages)
            {
                int remove = list.Count - totalPages;
                list.RemoveRange(totalPages, remove);
            }
        }

        /// <summary>
        /// 更新 数据源 的数据份数
        /// </summary>
        /// <param name="dataStore"></param>
        private void UpdateCopiesPerPageData(DataStore dataStore)
        {
            // Only TextData stores are read here. For any other store the lists keep their current
            // values.
            if (!dataStore.IsType<TextData>())
            {
                return;
            }

            foreach (var label in Labels)
            {
                // Each label must already have an entry, since the dictionary indexer throws for a
                // missing key.
                var list = this.CopiesPerPageData[label];

                for (int i = 0; i < dataStore.Count; i++)
                {
                    var record = dataStore.GetDatas<TextData>(i);
                    var copies = 1;

                    // With a negative CopiesColumnIndex, or a cell that does not parse as an int,
                    // the count stays 1. Example: a cell holding 3 gives 3, and a cell holding abc
                    // gives 1.
                    if (dataStore.CopiesColumnIndex >= 0 && int.TryParse(record[dataStore.CopiesColumnIndex].ToString(), out var value))
                    {
                        copies = value;
                    }

                    // Record i writes entry i of every label, so each list needs at least this
                    // store's record count of entries, which the resize in Add provides.
                    list[i] = copies;
                }
            }
        }
        #endregion

        #region 标签 - 整张标签部分

        /// <summary>
        /// 获取标签的索引
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public int GetLabelIndex(ILabel<ILayout> label)
        {
            return Labels.IndexOf(label);
        }

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="label"></param>
        /// <param name="index">如果需要插入到指定位置，则传入索引。并且原索引的标签会顺延</param>
        public void AddLabel(ILabel<ILayout> label, int index = 0)
        {
            // A label already in the list is not added twice.
            if (Labels.Contains(label))
            {
                return;
            }

            // With two or more labels, the new label goes after position index, so the default of
            // 0 puts it second. With zero or one label it is appended at the end.
            if (Labels.Count > 1)
            {
                Labels.Insert(index + 1, label);
            }
            else
            {
                Labels.Add(label);
            }
        }

        /// <summary>
        /// 移除标签
        /// </summary>
        /// <param name="index"></param>
        public void RemoveLabel(int index)
        {
            if (index < Labels.Count)
            {
                Labels.RemoveAt(index);
            }
        }

        /// <summary>
        /// 移除标签
        /// </summary>
        /// <param name="label"></param>
        public void RemoveLabel(ILabel<ILayout> label)
        {
            var index = GetLabelIndex(label);

            if (index == -1)
            {
                return;
            }

            RemoveLabel(index);
        }

        /// <summary>
        /// 清空全部
        /// </summary>
        public void Clear()
        {
            this.Labels.Clear();
        }
        #endregion

        /// <summary>
        /// 当移除项时
        /// </summary>
        /// <param name="label"></param>
        private void LabelsOnRemoveLabel(ILabel<ILayout> label)
        {
            // Reverses the setup done by LabelsOnAddedLabel: handlers are detached, the back
            // reference is cleared and the copy entries are dropped. EmptyData is then notified,
            // and OnRemovedLabel and OnPageChanged are raised.
            label.OnPaperChanged -= LabelOnPaperChanged;
            label.LabelInfo.OnGetLabelList -= GetAllLabels;
            label.LabelInfo.OnGetLabelListByIndex -= GetAllLabels;
            label.Aml = null;
            this.CopiesPerPage.Remove(label);
            this.CopiesPerPageData.Remove(label);
            EmptyData.EmptyDataPageCountChanged(this);
            this.OnRemovedLabel?.Invoke(label);

            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 当添加项时
        /// </summary>
        /// <param name="label"></param>
        private void LabelsOnAddedLabel(ILabel<ILayout> label)
        {
            label.OnPaperChanged += LabelOnPaperChanged;
            label.LabelInfo.OnGetLabelList += GetAllLabels;
            label.LabelInfo.OnGetLabelListByIndex += GetAllLabels;
            label.Aml = this;
            // Dictionary.Add throws if the label already has an entry, so the same label instance
            // cannot be registered twice.
            this.CopiesPerPage.Add(label, 1);
            this.CopiesPerPageData.Add(label, new List<int>() { 1 });
            // Sizes the new label's list to the current data page count, padding with 1.
            UpdateCopiesPerPageData(label);
            EmptyData.EmptyDataPageCountChanged(this);
            this.OnAddedLabel?.Invoke(label);

            OnPageChanged?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// 当页面改变（当标签集合 添加或移除时 或 纸张发生变化时）
        /// </summary>
        public event EventHandler OnPageChanged;

        /// <summary>
        /// 当数据源改变
        /// </summary>
        public event Delegates.DataStoreListChangedDelegate OnDataChanged;

        /// <summary>
        /// 当 添加了一张标签
        /// </summary>
        public event Delegates.OnCurrentLabelChanged OnAddedLabel;
        /// <summary>
        /// 当 移除了一张标签
        /// </summary>
        public event Delegates.OnCurrentLabelChanged OnRemovedLabel;
        /// <summary>
        /// 当改变份数时
        /// </summary>
        public event EventHandler OnCopiesPerPageChanged;

        /// <summary>
        /// 当改变单个页面的份数时
        /// </summary>
        public event EventHandler OnCopiesPerPageDataChanged;

        #region 份数
        /// <summary>
        /// Copies of each whole label, keyed by label instance. An entry is created at 1 when a
        /// label joins the list and removed when it leaves.
        /// </summary>
        public Dictionary<ILabel<ILayout>, int> CopiesPerPage { get; set; } = new Dictionary<ILabel<ILayout>, int>();

        /// <summary>
        /// Copies per data record for each label: entry i is the count for record i. The list is
        /// kept at the largest store's record count, or 1 without data, and is filled from a
        /// TextData copies column when one is set.
        /// </summary>
        public Dictionary<ILabel<ILayout>, List<int>> CopiesPerPageData { get; set; } = new Dictionary<ILabel<ILayout>, List<int>>();

        #endregion
    }
}
