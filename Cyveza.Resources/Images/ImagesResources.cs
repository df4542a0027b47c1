/*
 * Exposes one AppImagesResources instance, created on first access and reused afterwards.
 */
namespace Cyveza.Resources.Images
{
    public class ImagesResources
    {
        private AppImagesResources _appImagesResources;
        public AppImagesResources AppImagesResources => _appImagesResources ?? (_appImagesResources = new AppImagesResources());
    }
}
