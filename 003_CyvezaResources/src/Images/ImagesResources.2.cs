namespace Cyveza.Resources.Images
{
    /// <summary>
    /// This is the entry point to the image address sets. The app image set is created on first
    /// access and reused after that.
    /// </summary>
    public class ImagesResources
    {
        private AppImagesResources _appImagesResources; 
        /// <summary>
        /// The ??= style assignment is not locked. Two threads that read this at the same moment on
        /// first use could each create an instance, which does no harm because AppImagesResources
        /// holds no state.
        /// </summary>
        public AppImagesResources AppImagesResources => _appImagesResources ?? (_appImagesResources = new AppImagesResources());
    }
}
