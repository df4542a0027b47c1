/*
 * Label info for die-cut paper that adds a corner radius and a sequence of draw commands, and can
 * be cloned.
 */
using Cyveza.Common;
using System;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Label
{
    public interface IDieCutLabelInfo: ILabelInfo<IDieCutPaperInfo>, ICloneable
    {
        float CornerRadius { get; }
        IEnumerable<IDrawCommand> DrawCommands { get; }
    }
}
