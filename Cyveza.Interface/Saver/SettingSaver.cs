/*
 * Saves the Setting singleton in binary form at a fixed path under the local config folder, so
 * Load needs no path argument.
 */
using System.IO;
using Cyveza.Common.Save;
using Cyveza.Interface.Interface;

namespace Cyveza.Interface.Saver
{
    class SettingSaver : BinarySaver<ISetting>
    {
        public static readonly string SavePath = Path.Combine(GlobalDefine.LocalDataConfigDir, "Setting");

        public override ISetting GetSaveObj()
        {
            return Setting.Instance;
        }

        public override SaveLoadResult<ISetting> Load()
        {
            return base.Load(SavePath);
        }
    }
}
