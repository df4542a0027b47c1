using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// 标签对象同步器
    /// </summary>
    public interface ILabelObjectSynchronizer
    {
        /// <summary>
        /// 源对象
        /// </summary>
        ILabelObject SourceObject { get; set; }
        /// <summary>
        /// 目标对象
        /// </summary>
        ILabelObject TargetObject { get; set; }
        /// <summary>
        /// 将两个对象以同步绑定
        /// </summary>
        /// <param name="sourceObject"></param>
        /// <param name="targetObject"></param>
        void Connect(ILabelObject sourceObject, ILabelObject targetObject);
        /// <summary>
        /// 解除绑定
        /// </summary>
        void Break();
    }
}
