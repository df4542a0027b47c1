namespace Cyveza.Interface.Saas
{
    /// <summary>
    /// The events that the main application reports; SaasEventManager sends each under its
    /// number.
    /// </summary>
    public enum SaasEvents
    {
    }
}
