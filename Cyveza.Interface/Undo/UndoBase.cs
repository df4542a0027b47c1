/*
 * Base class for objects whose property changes are recorded by MonitoredUndo. Subclasses supply
 * the undo root and Refresh, and set their fields through PropertyChangeWithUndo. That method
 * registers each real change with the change factory, raises the notifications, then refreshes
 * unless the root is batching or replaying an undo or redo. The batch helpers open and close
 * change-set batches on the same root.
 */
using System;
using System.Collections.Specialized;
using Cyveza.Common;
using Cyveza.Interface.Interface.Preferences;
using MonitoredUndo;

namespace Cyveza.Interface.Undo
{
    /// <summary>
    /// 撤销的基类
    /// </summary>
    public abstract class UndoBase : BasePropertyNotify, IRefresh, ISupportsUndo, IUndoMetadata
    {
        /// <summary>
        /// This one static lock is shared by every instance, so change registration with the
        /// factory is serialised across all undoable objects.
        /// </summary>
        private static string _undoLock = "_undoLock";

        public abstract object GetUndoRoot();

        //当前监控对象是否是在撤销或撤销中
        public bool IsUndoingOrRedoing
        {
            get
            {
                var obj = GetUndoRoot();
                // Returns false when there is no undo root.
                return obj != null && UndoService.Current[obj].IsUndoingOrRedoing;
            }
        }

        //是否可以撤销
        public virtual bool IsUndoEnable { get; private set; } = true;

        public virtual void UndoDisable()
        {
            IsUndoEnable = false;
        }

        public virtual void UndoEnable()
        {
            IsUndoEnable = true;
        }

        //改变属性
        protected bool PropertyChangeWithUndo<T>(string propertyName, ref T oldValue, T newValue, bool refresh = true, bool undoEnable = true)
        {
            // Returns false with no undo record and no events when both values are null or equal
            // by Equals: setting 5 over 5 does nothing.
            if (oldValue == null && newValue == null)
                return false;
            if (oldValue != null && oldValue.Equals(newValue))
                return false;

            // The change is recorded only when both the caller and the object allow undo. Either
            // way, the value is still assigned and the events still fire.
            if (undoEnable && IsUndoEnable)
            {
                lock (_undoLock)
                {
                    DefaultChangeFactory.Current.OnChanging(this, propertyName, oldValue, newValue);
                }
            }

            // The changing hook runs before the assignment, so it still sees the old field value.
            OnPropertyChanging(propertyName, oldValue, newValue);
            oldValue = newValue;
            OnPropertyChanged(propertyName);
            OnPropertyChanged(propertyName, newValue);
            if (refresh)
            {
                var root = GetUndoRoot();
                if (root != null)
                {
                    var undoRoot = UndoService.Current[root];
                    //在批量操作中不需刷新, 撤销操作中也不需要
                    if (!undoRoot.IsInBatch && !undoRoot.IsUndoingOrRedoing)
                        Refresh();
                }
            }

            return true;
        }

        //在撤销中批量运行
        protected void UndoBatch(Action action)
        {
            // The batch opens before the null check, so a null action still opens and disposes an
            // empty batch.
            using (new UndoBatch(this, nameof(UndoBase) + "_" + nameof(UndoBatch), true))
            {
                if (action == null)
                    return;
                action();
            }
        }

        //以批量操作开始
        public virtual void BeginChangeSetBatch(bool same = true)
        {
            var val = GetUndoRoot();
            // Starts a batch only if none is open on the root, so a nested call adds its changes
            // to the outer batch.
            if (val != null && !UndoService.Current[val].IsInBatch)
                UndoService.Current[val].BeginChangeSetBatch("Object BeginChangeSetBatch", same);
        }

        //以批量操作结束
        public virtual void EndChangeSetBatch()
        {
            var val = GetUndoRoot();
            // Ends the batch only if one is open, so an unmatched End call is ignored.
            if (val != null && UndoService.Current[val].IsInBatch)
                UndoService.Current[val].EndChangeSetBatch();
        }

        public virtual void OnPropertyChanging<T>(string propertyName, T olValue, T value)
        {
        }

        public virtual void OnPropertyChanged<T>(string propertyName, T value)
        {
        }

        /// <summary>
        /// By default every property change and collection change is undoable; override these to
        /// exclude some.
        /// </summary>
        public virtual bool CanUndoProperty(string propertyName, object oldValue, object newValue)
        {
            return true;
        }

        public virtual bool CanUndoCollectionChange(string propertyName, object collection,
            NotifyCollectionChangedEventArgs args)
        {
            return true;
        }

        public abstract void Refresh();
    }
}
