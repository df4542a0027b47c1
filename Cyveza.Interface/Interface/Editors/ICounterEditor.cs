/*
 * Setter contract for counter objects: prefix and suffix text with their visibility flags,
 * leading-zero padding, start value, increment, page count and number style.
 */
namespace Cyveza.Interface.Interface.Editors
{
    public interface ICounterEditor : IBaseEditor
    {
        void Counter_Prefix(string param);
        void Counter_Suffix(string param);
        void Counter_ShowPrefix(bool param);
        void Counter_ShowSuffix(bool param);
        void Counter_ShowLeadingZeros(bool param);
        void Counter_LeadingZeros(int leadingZerosCount);
        void Counter_Start(double start);
        void Counter_Increment(double increment);
        void Counter_PageCount(int pageCount);
        void Counter_SetNumStyle(string numStyle);
    }
}
