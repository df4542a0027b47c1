/*
 * Names the categories of language resource, from Main through Help.
 */
using System;

namespace Cyveza.Interface
{
    public enum LanguageResourceType
    {
        Main,
        Enum,
        Dialog,
        ToolBox,
        Help
    }
}
