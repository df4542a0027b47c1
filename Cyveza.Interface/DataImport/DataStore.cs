using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyveza.Interface.Interface.DataImport;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.DataImport
{
    /// <summary>
    /// One data source: rows of data units of one type; row i fills label page i.
    /// </summary>
    public class DataStore
    {
        List<IData[]> _rows = new List<IData[]>();

        public DataStore(Type dataType, IEnumerable<IData[]> rows = null)
        {
            DataType = dataType;
            if (rows != null)
                _rows = rows.ToList();
        }

        public Type DataType { get; }

        public int Count => _rows.Count;

        public bool HasData => Count > 0;

        /// <summary>
        /// The column that gives each row's number of copies; -1 for none.
        /// </summary>
        public int CopiesColumnIndex { get; set; } = -1;

        public event EventHandler OnDatasUpdated;

        public bool IsType<T>() where T : IData => DataType == typeof(T);

        public T[] GetDatas<T>(int row) where T : IData => _rows[row].OfType<T>().ToArray();

        /// <summary>
        /// Replaces the rows and tells the listeners.
        /// </summary>
        public void SetDatas(IEnumerable<IData[]> rows)
        {
            _rows = rows.ToList();
            OnDatasUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hands row `row` to each data object of the label, those inside containers too.
        /// </summary>
        public void SetLabelData(ILabel<ILayout> label, int row)
        {
            var datas = row >= 0 && row < Count ? _rows[row] : new IData[0];
            foreach (var labelObject in DataObjects(label))
                labelObject.SetData(row, datas, this);
        }

        public void ClearLabelData(ILabel<ILayout> label)
        {
            foreach (var labelObject in DataObjects(label))
                labelObject.ClearData(this);
        }

        internal static IEnumerable<ILabelObjectData> DataObjects(ILabel<ILayout> label)
        {
            var objects = label?.Layout?.LabelObjects ?? Enumerable.Empty<ILabelObject>();
            return objects.SelectMany(x => x is IParentObject parent ? parent.Objects.Prepend(x) : new[] { x })
                .OfType<ILabelObjectData>();
        }
    }

    public class DataStoreList : ObservableCollection<DataStore>
    {
    }

    /// <summary>
    /// A data unit of text, such as one cell of an imported table.
    /// </summary>
    public class TextData : IData
    {
        public int Index { get; set; }
        public bool IsSelected { get; set; }
        public object Value { get; set; }

        public override string ToString() => Value?.ToString();
    }

    /// <summary>
    /// The unit of the data source that only gives page numbers, for labels whose objects make
    /// several pages without imported data (counters).
    /// </summary>
    public class EmptyData : IData
    {
        public int Index { get; set; }
        public bool IsSelected { get; set; }
        public object Value { get; set; }

        public static void EmptyDataPageCountChanged(ILabel<ILayout> label)
        {
            if (label?.Aml != null)
                EmptyDataPageCountChanged(label.Aml);
        }

        /// <summary>
        /// Keeps the file's page-number source in step with its labels: one row per page of the
        /// object with the most pages, and no such source while that is one page or less.
        /// </summary>
        public static void EmptyDataPageCountChanged(AML.AmlFile aml)
        {
            int pages = aml.Labels.SelectMany(DataStore.DataObjects).OfType<ILabelObjectDataWithoutDatasource>()
                .Select(x => x.PageCount).DefaultIfEmpty(0).Max();
            var store = aml.DataStoreList.FirstOrDefault(x => x.IsType<EmptyData>());
            if (pages <= 1)
            {
                if (store != null)
                    aml.RemoveData(store);
                return;
            }
            var rows = Enumerable.Range(0, pages).Select(i => new IData[] { new EmptyData { Index = i, Value = i } });
            if (store == null)
                aml.AddData(new DataStore(typeof(EmptyData), rows));
            else if (store.Count != pages)
                store.SetDatas(rows);
        }
    }
}
