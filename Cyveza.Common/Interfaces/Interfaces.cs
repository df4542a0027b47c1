namespace Cyveza.Common.Interfaces
{
    /// <summary>
    /// An object saved to a file of its own.
    /// </summary>
    public interface ISaveObj
    {
        string SavePath { get; set; }
    }

    public interface IMaskDialogContent
    {
    }

    public interface IResolution
    {
        float DPI { get; }
    }
}
