// Stand-in for the undo framework package (MonitoredUndo), which is not served here: the types and
// members that this code base calls. Each change is recorded in the change set of its object's
// undo root; a batch gathers its changes into one change set.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;

namespace MonitoredUndo
{
    public interface ISupportsUndo
    {
        object GetUndoRoot();
    }

    public interface IUndoMetadata
    {
        bool CanUndoProperty(string propertyName, object oldValue, object newValue);
        bool CanUndoCollectionChange(string propertyName, object collection, NotifyCollectionChangedEventArgs e);
    }

    public class UndoService
    {
        readonly ConditionalWeakTable<object, UndoRoot> _roots = new ConditionalWeakTable<object, UndoRoot>();

        public static UndoService Current { get; } = new UndoService();

        /// <summary>
        /// The undo root of a document object, made on first use.
        /// </summary>
        public UndoRoot this[object root] => _roots.GetValue(root, r => new UndoRoot());
    }

    /// <summary>
    /// One property change: undoing it writes the old value back.
    /// </summary>
    public class Change
    {
        public Change(object target, string propertyName, object oldValue, object newValue)
        {
            Target = target;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object Target { get; }
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; internal set; }

        internal void Undo() => Target.GetType().GetProperty(PropertyName)?.SetValue(Target, OldValue);
    }

    public class ChangeSet
    {
        internal ChangeSet(string description)
        {
            Description = description;
        }

        public string Description { get; }
        public List<Change> Changes { get; } = new List<Change>();
    }

    public class UndoRoot
    {
        readonly Stack<ChangeSet> _undoStack = new Stack<ChangeSet>();
        ChangeSet _batch;
        bool _consolidate;
        int _batchDepth;

        /// <summary>
        /// The change sets that Undo would take back, newest first.
        /// </summary>
        public IEnumerable<ChangeSet> UndoStack => _undoStack;

        public bool IsInBatch => _batchDepth > 0;

        public bool IsUndoingOrRedoing { get; private set; }

        public void BeginChangeSetBatch(string batchDescription, bool consolidateChangesForSameInstance)
        {
            if (_batchDepth++ == 0)
            {
                _batch = new ChangeSet(batchDescription);
                _consolidate = consolidateChangesForSameInstance;
            }
        }

        public void EndChangeSetBatch()
        {
            if (_batchDepth == 0 || --_batchDepth > 0)
                return;
            if (_batch.Changes.Count > 0)
                _undoStack.Push(_batch);
            _batch = null;
        }

        /// <summary>
        /// Takes back the newest change set, its changes in reverse order.
        /// </summary>
        public void Undo()
        {
            if (_undoStack.Count == 0)
                return;
            var set = _undoStack.Pop();
            IsUndoingOrRedoing = true;
            try
            {
                foreach (var change in Enumerable.Reverse(set.Changes))
                    change.Undo();
            }
            finally
            {
                IsUndoingOrRedoing = false;
            }
        }

        internal void AddChange(Change change, string description)
        {
            if (_batch == null)
            {
                var set = new ChangeSet(description);
                set.Changes.Add(change);
                _undoStack.Push(set);
                return;
            }
            var same = _consolidate
                ? _batch.Changes.FirstOrDefault(c => ReferenceEquals(c.Target, change.Target) && c.PropertyName == change.PropertyName)
                : null;
            if (same != null)
                same.NewValue = change.NewValue;
            else
                _batch.Changes.Add(change);
        }
    }

    public class DefaultChangeFactory
    {
        public static DefaultChangeFactory Current { get; } = new DefaultChangeFactory();

        /// <summary>
        /// Records a property change of an undoable object in its root, unless the root is
        /// undoing or the object says the property is not undoable.
        /// </summary>
        public void OnChanging(object instance, string propertyName, object oldValue, object newValue)
        {
            var root = (instance as ISupportsUndo)?.GetUndoRoot();
            if (root == null)
                return;
            if (instance is IUndoMetadata meta && !meta.CanUndoProperty(propertyName, oldValue, newValue))
                return;
            var undoRoot = UndoService.Current[root];
            if (undoRoot.IsUndoingOrRedoing)
                return;
            undoRoot.AddChange(new Change(instance, propertyName, oldValue, newValue), "Changed " + propertyName);
        }
    }

    /// <summary>
    /// Gathers the changes made while it lives into one change set of the instance's root.
    /// </summary>
    public class UndoBatch : IDisposable
    {
        readonly UndoRoot _root;

        public UndoBatch(ISupportsUndo instance, string description, bool consolidateChangesForSameInstance)
        {
            var root = instance?.GetUndoRoot();
            if (root == null)
                return;
            _root = UndoService.Current[root];
            _root.BeginChangeSetBatch(description, consolidateChangesForSameInstance);
        }

        public void Dispose()
        {
            _root?.EndChangeSetBatch();
        }
    }
}
