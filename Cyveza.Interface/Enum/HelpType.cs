/*
 * Lists three help kinds, Welcome = 0, Editor = 1 and ToolBox = 2, in declaration order.
 */
using System;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// Help弹窗类型
    /// </summary>
    public enum HelpType
    {
        Welcome,
        Editor,
        ToolBox
    }
}
