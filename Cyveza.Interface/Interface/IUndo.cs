using MonitoredUndo;
using System;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// CanSave is true whenever undo or redo is possible, so it reflects unsaved edits against the
    /// root.
    /// </summary>
    public interface IUndo : IEditable
    {
        /// <summary>
        /// 是否可以撤销
        /// </summary>
        bool CanUndo { get; }
        /// <summary>
        /// 是否可以重做
        /// </summary>
        bool CanRedo { get; }
        /// <summary>
        /// 可以保存（能撤销或者能重做均视为可以保存）
        /// </summary>
        bool CanSave { get; }
        /// <summary>
        /// 正在撤销
        /// </summary>
        bool IsUndoing { get; }
        /// <summary>
        /// 正在重做
        /// </summary>
        bool IsRedoing { get; }
        /// <summary>
        /// 正在撤销或正在重做
        /// </summary>
        bool IsUndoingOrRedoing { get; }
        /// <summary>
        /// 撤销
        /// </summary>
        bool Undo();
        /// <summary>
        /// 重做
        /// </summary>
        bool Redo();
        /// <summary>
        /// 重置
        /// </summary>
        void Reset();
        /// <summary>
        /// 设置根节点  用于判定可保存状态
        /// </summary>
        /// <param name="root"></param>
        void Reset(object root);
        /// <summary>
        /// 清除
        /// </summary>
        void Clear();
        /// <summary>
        /// 将当前状态更新为可保存
        /// </summary>
        void UpdateSavedChangeSet();

        /// <summary>
        /// 注册几个子节点 监测CanSave变化
        /// </summary>
        /// <param name="root"></param>
        void RegistCanSaveChangedEvent(object root);

        /// <summary>
        /// 开始变更集批次
        /// </summary>
        /// <param name="batchdescription">变更集描述</param>
        void BeginChangeSetBatch(string batchdescription);
        /// <summary>
        /// Every BeginChangeSetBatch needs a matching end, or later edits keep joining the open
        /// batch.
        /// </summary>
        void EndChangeSetBatch();

        /// <summary>
        /// Raised when CanSave flips.
        /// </summary>
        event EventHandler OnCanSaveChanged;
        /// <summary>
        /// Raised after an undo finishes.
        /// </summary>
        event EventHandler OnUndoEnd;
    }
}
