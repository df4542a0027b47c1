/*
 * Keeps an observable list of label objects and republishes each collection change as an add,
 * remove or move event carrying the affected object. OnCollectionChanged dispatches on the kind of
 * change; a Replace raises the removal event for the old object before the add event for the new
 * one. IsCollectionChanging is true only while that dispatch runs, so handlers can check it to
 * tell they are being called from inside a change. Clear is rerouted through ClearItems so every
 * object gets its own removal event.
 */
using Cyveza.Common.Extention;
using Cyveza.Interface.Extention;
using Cyveza.Interface.Interface.Label;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Cyveza.Interface.LabelApi
{
    public class LabelObjectList : ObservableCollection<ILabelObject>
    {
        public delegate void OnAddedLabelObjectDelegate(ILabelObject labelObject);
        public event OnAddedLabelObjectDelegate OnAddedLabelObject;
        public delegate void OnRemoveLabelObjectDelegate(ILabelObject labelObject);
        public event OnRemoveLabelObjectDelegate OnRemoveLabelObject;
        public delegate void OnMoveLabelObjectDelegate(ILabelObject moveObject, int oldIndex, int newIndex);
        public event OnMoveLabelObjectDelegate OnMoveLabelObject;

        public LabelObjectList()
        {
            CollectionChanged += OnCollectionChanged;
        }



        #region [=====变更通知=====]

        /// <summary>
        /// OnCollectionChanged sets this before the event dispatch and clears it afterwards; it can
        /// also be set from outside.
        /// </summary>
        public bool IsCollectionChanging { get; set; }

        /// <summary>
        /// 集合变更通知
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsCollectionChanging = true;
            switch (e.Action)
            {
                 
                case NotifyCollectionChangedAction.Remove:
                    Remove(e.OldItems);
                    break;

                case NotifyCollectionChangedAction.Add:
                  
                    Add(e.NewItems);
                    break;

                case NotifyCollectionChangedAction.Replace:
                    Remove(e.OldItems);
                    Add(e.NewItems);
                    break;

                // Clear removes the elements one by one (ClearItems), so Reset is not raised here.
                case NotifyCollectionChangedAction.Reset:
                    Remove(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Move:

                    // An ObservableCollection move carries the single moved object; for example
                    // Move(0, 2) reports that object with oldIndex 0 and newIndex 2.
                    Move(e.NewItems[0] as ILabelObject, e.OldStartingIndex, e.NewStartingIndex);
                    break;
            }
            IsCollectionChanging = false;
        }

        /// <summary>
        /// Removes the elements one by one, so each raises OnRemoveLabelObject; a Reset would
        /// carry no old items.
        /// </summary>
        protected override void ClearItems()
        {
            this.RemoveAll();
        }

        private void Remove(System.Collections.IList items)
        {
            if (items != null)
            {
                foreach (ILabelObject item in items)
                {
                    OnRemoveLabelObject?.Invoke(item);
                }
            }
        }

        private void Add(System.Collections.IList items)
        {



            // A null item list raises nothing.
            if (items != null)
                foreach (ILabelObject item in items)
                {

                    OnAddedLabelObject?.Invoke(item);
                }
        }


        #endregion


        #region [=====移动图层=====]


        /// <summary>
        /// Only forwards to OnMoveLabelObject; nothing is reordered here, because the collection
        /// has already moved the item before raising the change.
        /// </summary>
        private void Move(ILabelObject items, int oldIndex, int newIndex)
        {
            OnMoveLabelObject?.Invoke(items, oldIndex, newIndex);
        }


        #endregion






    }
}
