/*
 * Exercises undo recording built on MonitoredUndo. Document is an UndoBase that acts as its own
 * undo root and records refreshes and change notices, and a CounterInfo whose Owner is that
 * document records its changes on the document's UndoRoot. Make wires the three together, and each
 * test calls it for fresh objects so that undo stacks do not mix.
 */
using System.Collections.Generic;
using System.Linq;
using Cyveza.Interface.LabelApi.ObjectInfo;
using Cyveza.Interface.Undo;
using MonitoredUndo;
using Xunit;

namespace Cyveza.Tests
{
    /// <summary>
    /// A document object as the main application has them: its own undo root, owning a counter.
    /// </summary>
    class Document : UndoBase
    {
        /// <summary>
        /// Refreshes counts Refresh calls, and Changed collects "name=value" strings, so tests can
        /// see what the owner was told.
        /// </summary>
        public int Refreshes;
        public List<string> Changed = new List<string>();
        public CounterInfo Counter { get; set; }

        /// <summary>
        /// Returning this makes the document itself the key UndoService.Current uses to find its
        /// UndoRoot.
        /// </summary>
        public override object GetUndoRoot() => this;

        public override void Refresh() => Refreshes++;

        /// <summary>
        /// Changes from the owned counter arrive here with the property path prefixed, as in
        /// "Counter.Prefix".
        /// </summary>
        public override void OnPropertyChanged<T>(string propertyName, T value) => Changed.Add(propertyName + "=" + value);

        /// <summary>
        /// Runs the action through UndoBatch, so its changes form one batch.
        /// </summary>
        public void Batch(System.Action action) => UndoBatch(action);
    }

    public class UndoTests
    {
        static (Document, CounterInfo, UndoRoot) Make()
        {
            var doc = new Document();
            // The Owner link is what routes the counter's changes to this document's undo root.
            var counter = new CounterInfo { Owner = doc };
            doc.Counter = counter;
            return (doc, counter, UndoService.Current[doc]);
        }

        [Fact]
        public void ChangeIsRecordedNotifiedAndRefreshedOnceAndEqualValueIsSkipped()
        {
            var (doc, counter, root) = Make();
            var notified = new List<string>();
            counter.PropertyChanged += (s, e) => notified.Add(e.PropertyName);

            counter.Prefix = "No.";
            // The second, equal assignment is skipped. That leaves one recorded change, one
            // PropertyChanged event, one owner notice and one refresh.
            counter.Prefix = "No.";

            Assert.Equal("No.", counter.Prefix);
            var change = Assert.Single(Assert.Single(root.UndoStack).Changes);
            Assert.Equal(("Prefix", null, "No."), (change.PropertyName, change.OldValue, change.NewValue));
            Assert.Equal(new[] { "Prefix" }, notified);
            Assert.Equal(new[] { "Counter.Prefix=No." }, doc.Changed);
            Assert.Equal(1, doc.Refreshes);
        }

        [Fact]
        public void BatchGathersChangesWithoutRefreshingAndUndoRestoresThem()
        {
            var (doc, counter, root) = Make();
            // Three assignments give two changes: Start is recorded once, in its first position,
            // with its final value of 7.0. The stored values are doubles.
            doc.Batch(() =>
            {
                counter.Start = 5;
                counter.Increment = 2;
                counter.Start = 7;
            });
            // A Begin and End pair makes a second change set. Neither batch calls Refresh.
            doc.BeginChangeSetBatch();
            counter.Suffix = "#";
            doc.EndChangeSetBatch();

            Assert.Equal(0, doc.Refreshes);
            Assert.Equal(2, root.UndoStack.Count());
            var batch = root.UndoStack.Last();
            Assert.Equal(new[] { "Start", "Increment" }, batch.Changes.Select(c => c.PropertyName));
            Assert.Equal(7.0, batch.Changes[0].NewValue);

            // Two undos restore the starting values of 0, 0 and null and empty the stack. Undo
            // does not call Refresh either.
            root.Undo();
            root.Undo();
            Assert.Equal((0.0, 0.0, null), (counter.Start, counter.Increment, counter.Suffix));
            Assert.Equal(0, doc.Refreshes);
            Assert.Empty(root.UndoStack);
        }

        [Fact]
        public void DisabledOrOwnerlessObjectsChangeWithoutRecording()
        {
            var (doc, counter, root) = Make();
            // While undo is disabled the Prefix change still applies, but only the later Suffix
            // change is recorded.
            doc.UndoDisable();
            counter.Prefix = "A";
            doc.UndoEnable();
            counter.Suffix = "B";
            Assert.Equal("A", counter.Prefix);
            Assert.Equal("Suffix", Assert.Single(Assert.Single(root.UndoStack).Changes).PropertyName);

            // With no Owner there is no root to record into, yet the value is still set.
            var loose = new CounterInfo();
            loose.Prefix = "C";
            Assert.Equal("C", loose.Prefix);
        }
    }
}
