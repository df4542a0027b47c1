/*
 * A data object with a page count, whose SetData takes only a page index.
 */
namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelObjectDataWithoutDatasource : ILabelObjectData
    {
        int PageCount { get; }
        void SetData(int pageIndex);
    }
}
