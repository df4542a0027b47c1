using MonitoredUndo;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    ///  增强变更集
    /// </summary>
    public interface IUndoBase : ISupportsUndo
    {
        /// <summary>
        /// Used to skip recording changes made by undo or redo themselves.
        /// </summary>
        bool IsUndoingOrRedoing { get; }
        /// <summary>
        /// UndoDisable and UndoEnable stop and resume recording; calls should be paired.
        /// </summary>
        void UndoDisable();
        void UndoEnable();
        /// <summary>
        /// 开启同一变更集
        /// </summary>
        /// <param name="same">整合成同一变更（最后添加的一个）</param>
        void BeginChangeSetBatch(bool same = true);
        /// <summary>
        /// 结束变更集
        /// </summary>
        void EndChangeSetBatch();
    }
}
