/*
 * Keeps an observable list of labels and turns its collection-change notifications into
 * OnAddedLabel and OnRemoveLabel events. Every change passes through OnCollectionChanged, which
 * sends old items to Remove and new items to Add; a Replace does both, in that order. Remove also
 * empties the label's own object list, so taking a label out of this list detaches its objects.
 * Clear is rerouted through ClearItems so each label is removed one at a time and gets its own
 * removal event.
 */
using Cyveza.Common.Extention;
using Cyveza.Interface.Interface.Label;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Cyveza.Interface.LabelApi
{
    public class LabelList : ObservableCollection<ILabel<ILayout>>
    {
        public delegate void OnAddedLabelDelegate(ILabel<ILayout> label);
        public event OnAddedLabelDelegate OnAddedLabel;

        public delegate void OnRemoveLabelDelegate(ILabel<ILayout> label);
        public event OnRemoveLabelDelegate OnRemoveLabel;

        public LabelList()
        {
            CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// A null list and null entries are skipped. Handlers can't be attached before construction
        /// ends, so these Adds raise no OnAddedLabel.
        /// </summary>
        public LabelList(IList<ILabel<ILayout>> list) : this()
        {
            if (list != null)
                foreach (var item in list)
                {
                    if (item != null)
                        Add(item);
                }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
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
                // Clear removes the labels one by one (ClearItems), so Reset is not raised here.
                case NotifyCollectionChangedAction.Reset:
                    Remove(e.OldItems);
                    break;
                // Reordering labels raises no event.
                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        /// <summary>
        /// Removes the labels one by one, so each raises OnRemoveLabel and loses its objects; a
        /// Reset would carry no old items.
        /// </summary>
        protected override void ClearItems()
        {
            this.RemoveAll();
        }

        private void Remove(System.Collections.IList items)
        {
            if (items == null)
                return;
            foreach (ILabel<ILayout> item in items)
            {
                // The event fires before the objects are cleared, so handlers still see the
                // label's contents.
                OnRemoveLabel?.Invoke(item);
                item.Layout.LabelObjects.RemoveAll();
            }
        }

        private void Add(System.Collections.IList items)
        {
            foreach (ILabel<ILayout> item in items)
            {
                OnAddedLabel?.Invoke(item);
            }
        }
    }
}
