/*
 * Names the kinds of contact group, numbered from zero.
 */
namespace Cyveza.Interface.Enum
{
    public enum ContactGroupType
    {
        Normal,
        AmlFile,
        Google,
        Microsoft
    }
}
