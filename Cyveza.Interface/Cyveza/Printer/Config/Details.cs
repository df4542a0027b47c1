/*
 * Downloads printer, language, label, template, video, material and frame catalogues from the SaaS
 * API, caches them as binary files under the local config folder, and reads them back with local
 * file paths fixed up. A background update fills a staging folder (CyvezaDetailsDownload), and
 * ExtractDetails later copies it over the live CyvezaDetails folder and deletes the staging copy.
 * The getters read the live folder first and fall back to the copy under GlobalDefine.ConfigDir.
 * Because cached objects store absolute local paths from when they were written, each getter
 * rebuilds those paths from the folder the data was actually loaded from plus the stored file
 * name. Labels and templates (the V3 methods) are stored per printer name and per child group, and
 * their images and files are handed to DownloadHelper rather than fetched inline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Net;
using Cyveza.Log;
using Cyveza.Common;
using Cyveza.Common.Save;
using Cyveza.Common.Managers;
using Cyveza.Interface;
using Cyveza.Interface.Interface.Printer;
using Cyveza.Interface.Saas;
using Cyveza.Interface.Saas.Models;

using MonitoredUndo;

namespace Cyveza.Printer.Config
{
    /// <summary>
    /// Holds no state besides constant folder and file names and the OnLanguageChanged event, so
    /// every call builds its own SaasApi and derives every path again from GlobalDefine and
    /// Setting.Instance.
    /// </summary>
    public class Details
    {
        /// <summary>
        /// Live cache root under GlobalDefine.LocalDataConfigDir, and also the fallback root under
        /// GlobalDefine.ConfigDir. Getters add this name when they rebuild image and file paths, so
        /// it must match the folder ExtractDetails copies into.
        /// </summary>
        private string _cyvezaDetailsDir = "CyvezaDetails";
        /// <summary>
        /// Staging root that UpdateDetails writes to. Nothing reads from it directly;
        /// ExtractDetails merges it into the live root and then deletes it.
        /// </summary>
        private string _cyvezaDetailsDownloadDir = "CyvezaDetailsDownload";
        private string _languageDetails = "LanguageDetails";
        private string _printerImageDir = "PrinterImages";
        private string _printerDetails = "PrinterDetails";
        private string _paperDetails = "PaperDetails";

        /// <summary>
        /// Names below are file or folder names under &lt;root&gt;/&lt;culture&gt;, for example
        /// &lt;root&gt;/en-US/TemplateDetailsDir/&lt;printer&gt;/TemplateDetails_7, or per printer
        /// under PaperDetailsDir.
        /// </summary>
        private string _paperGroupDetails = "PaperGroupDetails";
        private string _paperDetailsDir = "PaperDetailsDir";
        private string _paperImageDir = "PaperImageDir";
        private string _templateTypeDetails = "TemplateTypeDetails";
        private string _templateGroupDetails = "TemplateGroupDetails";
        private string _templateDetails = "TemplateDetails";
        private string _templateDetailsDir = "TemplateDetailsDir";
        private string _videoDetails = "VideoDetails";
        private string _videoGroupDetails = "VideoGroupDetails";
        private string _frameGroupDetails = "FrameGroupDetails";
        private string _materialDetails = "MaterialDetails";
        private string _materialGroupDetails = "MaterialGroupDetails";
        private string _materialGroupByPCDetails = "MaterialGroupByPCDetails";

        /// <summary>
        /// Folders used by the non-V3 template save, which puts template images and files side by
        /// side under the culture folder.
        /// </summary>
        private string _templateDir = "Templates";
        private string _templateImageDir = "TemplateImages";
        /// <summary>
        /// Archive file name used by ZipFile, placed directly in LocalDataConfigDir.
        /// </summary>
        private string _saveFile = "DetailsBackup";

        /// <summary>
        /// Raised once UpdateDetails has matched the current culture to a server language and
        /// stored its langId in Setting.Instance.LangId, before any per-language data is fetched.
        /// </summary>
        public event EventHandler OnLanguageChanged;

        /// <summary>
        /// Starts the full catalogue refresh on a new foreground thread and returns at once.
        /// Results land only in the staging folder, so callers must run ExtractDetails afterwards
        /// before the getters can see the new data. Exceptions from any awaited step are logged by
        /// the catch at the end; none reach the caller.
        /// </summary>
        public void UpdateDetails(List<IPrinter> printers)
        {
            new Thread(new ThreadStart(async () =>
            {
                try
                {
                    // The staging root is shared by every culture. Printer and language lists sit
                    // at its top level, and everything else goes into the culture subfolder below.
                    string tempDir =Path.Combine( GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDownloadDir);
                    // The culture folder is not created here. The V3 paper save creates its own
                    // printer folder, and the other writers depend on whatever BinarySaver and
                    // CommonFunc do with missing folders.
                    string tempCultureDir = Path.Combine(tempDir, Setting.Instance.Culture);
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }

                    // A single API instance is shared by every fetch in this refresh.
                    SaasApi localSaasApi = new SaasApi();

                    // Printers are saved before the language lookup, so they still refresh when
                    // the culture has no matching server language.
                    await SavePrinter(localSaasApi, tempDir);

                    //获取当前语言的labels,papers,template,tutorial videos        
                    var languages = await localSaasApi.GetLanguageModel();
                    // Match on langCode ignoring case, so "EN-us" and "en-US" are treated as the
                    // same. If the list is null or nothing matches, the rest of the refresh is
                    // skipped and only the printer details are staged.
                    LanguageModel language = languages?.FirstOrDefault(x => x.langCode.ToLower() == Setting.Instance.Culture.ToLower());
                    if (language != null)
                    {
                        // Stored before the event fires so that handlers can already read the new
                        // id.
                        Setting.Instance.LangId = language.langId;

                        // Invoked on this worker path rather than on the thread that called
                        // UpdateDetails, so handlers that touch UI must marshal back themselves.
                        OnLanguageChanged?.Invoke(this, new EventArgs());

                        SaveLanguageDetails(languages, tempDir);

                        // Labels and templates are keyed by langCode, while video, material and
                        // frame data below are keyed by the numeric langId.
                        await SaveLabelsAndTemplatesV3(localSaasApi, printers, tempCultureDir, language.langCode);

                        await SaveVideo(localSaasApi, language, tempCultureDir);

                        await SaveMaterial(localSaasApi, language, tempCultureDir);

                        await SaveFrameGroup(localSaasApi, language, tempCultureDir);

                        //保存数据部分发生 exception 后的异常记录，供下次联网时上报服务器
                        new ExceptionManager().ExceptionReport();
                    }
                }
                catch (Exception ex)
                {
                    DebugLogger.Instance.Log($"UpdateDetails thread exception:{ex}");
                }
            }))
            { IsBackground = false }.Start();
        }

        /// <summary>
        /// Refreshes labels and templates straight into the live CyvezaDetails folder, with no
        /// staging step, and awaits the result. It returns true only when every printer's paper and
        /// template saves succeeded; any exception yields false.
        /// </summary>
        public async Task<bool> UpdateDetailsNow(List<IPrinter> printers)
        {
            // Built from the live root rather than the staging root, so getters see the result
            // immediately with no ExtractDetails call.
            string tempCultureDir = Path.Combine(Path.Combine(GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDir), Setting.Instance.Culture);

            SaasApi localSaasApi = new SaasApi();

            try
            {
                // Setting.Instance.Culture is passed as the language code here, where
                // UpdateDetails passes the server's langCode.
                return await SaveLabelsAndTemplatesV3(localSaasApi, printers, tempCultureDir, Setting.Instance.Culture);
            }
            catch (Exception)
            { }          

            return false;
        }

        /// <summary>
        /// Fetches video groups for the language and the videos of each group, then writes both
        /// lists. An exception from any call skips both writes, so the previously cached video
        /// files stay as they were.
        /// </summary>
        async Task SaveVideo(SaasApi api, LanguageModel language, string tempCultureDir)
        {
            try
            {
                var videoGroups = await api.GetVideoGroupModel(language.langId);
                if (videoGroups != null)
                {
                    var videos = new List<TutorialVideo>();
                    // Videos are gathered group by group in ascending sort order, so the saved
                    // video list follows group order. The group list itself is saved in the order
                    // the server returned it.
                    foreach (var group in videoGroups.OrderBy(x => x.sort))
                    {
                        var videosByGroup = await api.GetTutorialVideoModel(group.id);
                        if (videosByGroup != null)
                        {
                            foreach (var item in videosByGroup)
                            {
                                // Copies the group's display name onto each video so the video
                                // list can be shown grouped without loading the group file.
                                item.groupName = group.groupName;
                            }

                            videos.AddRange(videosByGroup);
                        }
                    }

                    // Both files are overwritten only when the group list is not null; a null
                    // group list leaves the old cache untouched.
                    SaveVideoGroupDetails(videoGroups, tempCultureDir);
                    SaveVideoDetails(videos, tempCultureDir);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Saves the language's frame groups sorted by frameGroupSort. Frames themselves are not
        /// cached and are fetched live through GetFrames.
        /// </summary>
        async Task SaveFrameGroup(SaasApi api, LanguageModel language, string tempCultureDir)
        {
            try
            { 
                var groups = await api.GetFrameGroupModel(language.langId);
                if (groups != null)
                {
                    SaveFrameGroupDetails(groups.OrderBy(x => x.frameGroupSort).ToList(), tempCultureDir);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Caches material groups together with the materials that apply to each group's first
        /// printer. A null group list writes empty group and material files, which clears any
        /// earlier cache, whereas an exception leaves both files as they were.
        /// </summary>
        async Task SaveMaterial(SaasApi api, LanguageModel language, string tempCultureDir)
        {
            try
            {
                List<MaterialGroup> materialGroups = await api.GetMaterialGroupModel(language.langId);
                // A null response is treated as "no materials" and written out, unlike the video
                // and frame saves, which skip writing on null.
                if (materialGroups == null)
                {
                    SaveMaterialGroupDetails(new List<MaterialGroup>(), tempCultureDir);
                    SaveMaterialDetails(new List<Material>(), tempCultureDir);
                    return;
                }

                List<Material> materials = new List<Material>();
                // Groups are walked in materialGroupSort order, so materials are appended group by
                // group in that order.
                foreach (var group in materialGroups.OrderBy(x => x.materialGroupSort))
                {
                    //根据元素组id拿元素组适用的打印机
                    var printerModel = await api.GetPrinterByMaterialGroupModel(group.id);
                    // Stores applicable printer ids as strings, for example productId 1234 becomes
                    // "1234". GetMaterialGroups later filters on exactly this string form.
                    group.printerIds = printerModel.Select(x => x.productId.ToString()).ToArray();
                    // Groups with no applicable printer are still saved, but no materials are
                    // collected for them.
                    if (group.printerIds.Any())
                    {
                        //找每个元素组下的第一个打印机的元素
                        var materialModels = await api.GetMaterialModel(group.id, group.printerIds.First());
                        if (materialModels != null)
                        {
                            foreach (var item in materialModels)
                            {
                                // Tags each material with its group so GetMaterials can later keep
                                // only materials whose group applies to a given printer.
                                item.materialGroupId = group.id;
                                item.materialGroupName = group.materialGroupName;
                            }

                            materials.AddRange(materialModels);
                        }
                    }
                }

                SaveMaterialGroupDetails(materialGroups, tempCultureDir);
                SaveMaterialDetails(materials, tempCultureDir);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes the full server language list, not just the current one, to the top of the given
        /// root. GetLanguage reads it back with an empty culture.
        /// </summary>
        void SaveLanguageDetails(List<LanguageModel> languages, string saveDir)
        {
            string file = Path.Combine(saveDir, _languageDetails);
            BinarySaver<List<LanguageModel>> binarySaver = new BinarySaver<List<LanguageModel>>();
            binarySaver.Save(languages, file, true);
        }

        /// <summary>
        /// Fetches the printer catalogue and hands it to SavePrinterDetails. Any exception,
        /// including one from a null list, is swallowed, and the earlier printer cache stays in
        /// place.
        /// </summary>
        async Task SavePrinter(SaasApi api, string tempDir)
        {
            try
            {
                //获取printer信息，填充imageinfo   
                var printers = await api.GetPrinterModel();

                SavePrinterDetails(printers, tempDir);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Older per-language paper save. It returns true when the fetch and save finish without
        /// throwing, and false otherwise.
        /// </summary>
        async Task<bool> SavePaper(SaasApi api, long langId, string tempCultureDir, long? printerid = null)
        {
            try
            {
                List<PaperModel> papers = await api.GetPaperModel(langId);

                SavePaperDetails(papers, tempCultureDir, printerid);

                return true;
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// Older template save. It writes template types and then templates, and returns false if
        /// either the fetch or the save throws.
        /// </summary>
        async Task<bool> SaveTemplate(SaasApi api, long langId, string tempCultureDir, long? printerid = null)
        {
            try
            {
                //获取template type details
                List<TemplateTypeModel> templateTypeDetails = await api.GetTemplateTypeModel(langId);

                // Calls the API once per template type, in sequence, so the number of requests
                // grows with the number of types.
                List<TemplateModel> templates = await GetTemplateModel(templateTypeDetails, api);

                SaveTemplateTypeDetails(templateTypeDetails, tempCultureDir);
                SaveTemplateDetails(templates, tempCultureDir, printerid);

                return true;
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// Gathers the templates of every type into one list and stamps each template with its type
        /// id, since the per-type response does not carry it. Types whose response is null are
        /// skipped.
        /// </summary>
        async Task<List<TemplateModel>> GetTemplateModel(
            List<TemplateTypeModel> templateTypeDetails, SaasApi api)
        {
            List<TemplateModel> templates = new List<TemplateModel>();
            foreach (var templateType in templateTypeDetails)
            {
                var templateDetails = await api.GetTemplateModel(templateType.id);
                if (templateDetails != null)
                {
                    foreach (var template in templateDetails)
                    {
                        template.templateTypeId = templateType.id;
                    }

                    templates.AddRange(templateDetails);
                }
            }

            return templates;
        }

        /// <summary>
        /// Replaces the DetailsBackup archive in LocalDataConfigDir with a zip of the given folder.
        /// The existing file is deleted first so the archive is written fresh.
        /// </summary>
        void ZipFile(string tempDir)
        {
            string saveFile = Path.Combine(GlobalDefine.LocalDataConfigDir, _saveFile);
            if (File.Exists(saveFile))
            {
                File.Delete(saveFile);
            }

            // A new, unobserved Progress instance is passed, so progress reports go nowhere.
            ZipFileWithProgress.CreateFromDirectory(tempDir, saveFile, new Progress<double>(), null);
        }

        /// <summary>
        /// Promotes the staged download into the live cache. Nothing happens when there is no
        /// staging folder, and failures are swallowed, in which case the staging folder may remain
        /// and be copied again on the next call.
        /// </summary>
        public void ExtractDetails()
        {
            string tempDir = Path.Combine(GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDownloadDir);
            if (Directory.Exists(tempDir))
            {
                try
                {
                    string detailsDir = Path.Combine(GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDir);
                    if (!Directory.Exists(detailsDir))
                    {
                        Directory.CreateDirectory(detailsDir);
                    }

                    // Copies into the existing live folder rather than replacing it, so anything
                    // already cached but absent from the staging folder stays in place.
                    CommonFunc.CopyDir(tempDir, detailsDir);

                    // Deleting the staging folder afterwards ensures that a later ExtractDetails
                    // with no new UpdateDetails run does nothing.
                    Directory.Delete(tempDir, true);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Sets each printer's local icon path, saves the list, then downloads the icons one by one
        /// on the calling thread. Paths must be set before the save so that the cached list carries
        /// them, and GetPrinters later rebuilds them from the stored file name.
        /// </summary>
        void SavePrinterDetails(List<PrinterModel> printers, string saveDir)
        {
            var printerImageDir = Path.Combine(saveDir, _printerImageDir);
            CommonFunc.ClearDir(printerImageDir);

            foreach (var printer in printers)
            {
                if (!string.IsNullOrEmpty(printer.productIconUrl))
                {
                    // Names the icon after the product id and keeps the URL's extension, for
                    // example productId 42 with ".../icon.png" gives PrinterImages/42.png.
                    string file = Path.Combine(printerImageDir, string.Format("{0}{1}", printer.productId, Path.GetExtension(printer.productIconUrl)));
                    printer.productIconLocal = file;
                }
            }


            string details = Path.Combine(saveDir, _printerDetails);
            BinarySaver<List<PrinterModel>> binarySaver = new BinarySaver<List<PrinterModel>>();
            // Saved before any download, so the cache can point to icons whose download failed or
            // has not happened yet.
            binarySaver.Save(printers, details, true);


            // Each download is wrapped on its own, so a bad URL or a network error skips only that
            // printer's icon.
            using (WebClient client = new WebClient())
            {
                foreach (var printer in printers)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(printer.productIconUrl))
                            continue;

                        client.DownloadFile(new Uri(printer.productIconUrl), printer.productIconLocal);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Only papers flagged useBackgroundImage that have a sizeUrl and, when printerid is given,
        /// list that printer in productIds, get a local background path and a download. All papers
        /// are saved whether or not they get one.
        /// </summary>
        void SavePaperDetails(List<PaperModel> papers, string saveDir, long? printerid=null)
        {
            if (papers == null)
                return;

            var paperImageDir = Path.Combine(saveDir, _paperImageDir);
            CommonFunc.ClearDir(paperImageDir);


            foreach (var paper in papers)
            {
                if (paper.useBackgroundImage && !string.IsNullOrEmpty(paper.sizeUrl))
                {
                    // With no printerid every paper passes; with a printerid, papers for other
                    // products keep an empty local path.
                    if(!printerid.HasValue || paper.productIds.Contains(printerid.Value))
                    {
                        string file = Path.Combine(paperImageDir, string.Format("{0}{1}", paper.sizeId, Path.GetExtension(paper.sizeUrl)));
                        paper.backgroundFileLocal = file;
                    }
                }
            }


            string details = Path.Combine(saveDir, _paperDetails);
            BinarySaver<List<PaperModel>> binarySaver = new BinarySaver<List<PaperModel>>();
            // Saved before the downloads, as with printers, so the cached paths exist even if a
            // download later fails.
            binarySaver.Save(papers, details, true);


            using (WebClient client = new WebClient())
            {
                foreach (var paper in papers)
                {
                    // Repeats exactly the same test as the path-assigning loop, so only papers
                    // that were given a local path are downloaded.
                    if (paper.useBackgroundImage && !string.IsNullOrEmpty(paper.sizeUrl))
                    {
                        if (!printerid.HasValue || paper.productIds.Contains(printerid.Value))
                        {
                            try
                            {
                                client.DownloadFile(new Uri(paper.sizeUrl), paper.backgroundFileLocal);
                            }
                            catch (Exception)
                            { }
                        }
                    }
                }
            }
        }

        void SaveTemplateTypeDetails(List<TemplateTypeModel> templateTypes, string saveDir)
        {
            string file = Path.Combine(saveDir, _templateTypeDetails);
            BinarySaver<List<TemplateTypeModel>> binarySaver = new BinarySaver<List<TemplateTypeModel>>();
            binarySaver.Save(templateTypes, file, true);
        }

        /// <summary>
        /// Clears both template folders, sets local photo and file paths named by templateId for
        /// the templates that pass the printer filter, saves the whole list, and then downloads
        /// photo and file for those same templates.
        /// </summary>
        void SaveTemplateDetails(List<TemplateModel> templates, string saveDir, long? printerid = null)
        {
            var templateImageDir = Path.Combine(saveDir, _templateImageDir);
            var templateDir = Path.Combine(saveDir, _templateDir);
            // Both folders are cleared on every call, so files from templates that are no longer
            // listed disappear.
            CommonFunc.ClearDir(templateImageDir);
            CommonFunc.ClearDir(templateDir);

            foreach (var item in templates)
            {
                // Same filter as in SavePaperDetails: no printerid means every template, otherwise
                // only templates whose productIds include it.
                if (!printerid.HasValue || item.productIds.Contains(printerid.Value))
                {
                    try
                    {
                        var templatePhotoLocal = Path.Combine(templateImageDir, string.Format("{0}{1}", item.templateId, Path.GetExtension(item.templatePhotoUrl)));
                        var templateFileLocal = Path.Combine(templateDir, string.Format("{0}{1}", item.templateId, Path.GetExtension(item.templateFileUrl)));

                        item.templatePhotoLocal = templatePhotoLocal;
                        item.templateFileLocal = templateFileLocal;

                    }
                    catch (Exception)
                    { }
                }
            }


            string details = Path.Combine(saveDir, _templateDetails);
            BinarySaver<List<TemplateModel>> binarySaver = new BinarySaver<List<TemplateModel>>();
            binarySaver.Save(templates, details, true);


            using (WebClient client = new WebClient())
            {
                foreach (var item in templates)
                {
                    if (!printerid.HasValue || item.productIds.Contains(printerid.Value))
                    {
                        // Photo and file share one try block, so a failed photo download also
                        // skips that template's file download.
                        try
                        {
                            client.DownloadFile(new Uri(item.templatePhotoUrl), item.templatePhotoLocal);
                            client.DownloadFile(new Uri(item.templateFileUrl), item.templateFileLocal);
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the culture's video list. Order and group names come from SaveVideo.
        /// </summary>
        void SaveVideoDetails(List<TutorialVideo> videos, string saveDir)
        {
            string details = Path.Combine(saveDir, _videoDetails);
            BinarySaver<List<TutorialVideo>> binarySaver = new BinarySaver<List<TutorialVideo>>();
            binarySaver.Save(videos, details, true);
        }

        void SaveVideoGroupDetails(List<VideoGroup> groups, string saveDir)
        {
            string details = Path.Combine(saveDir, _videoGroupDetails);
            BinarySaver<List<VideoGroup>> binarySaver = new BinarySaver<List<VideoGroup>>();
            binarySaver.Save(groups, details, true);
        }

        void SaveFrameGroupDetails(List<FrameGroup> groups, string saveDir)
        {
            string details = Path.Combine(saveDir, _frameGroupDetails);
            BinarySaver<List<FrameGroup>> binarySaver = new BinarySaver<List<FrameGroup>>();
            binarySaver.Save(groups, details, true);
        }

        void SaveMaterialDetails(List<Material> materials, string saveDir)
        {
            string details = Path.Combine(saveDir, _materialDetails);
            BinarySaver<List<Material>> binarySaver = new BinarySaver<List<Material>>();
            binarySaver.Save(materials, details, true);
        }

        void SaveMaterialGroupDetails(List<MaterialGroup> groups, string saveDir)
        {
            string details = Path.Combine(saveDir, _materialGroupDetails);
            BinarySaver<List<MaterialGroup>> binarySaver = new BinarySaver<List<MaterialGroup>>();
            binarySaver.Save(groups, details, true);
        }

        /// <summary>
        /// Returns false and sets obj to null both when the file is missing and when BinarySaver
        /// reports a failed load. No exception from a missing file reaches the caller.
        /// </summary>
        bool Load<T>(string file, out T obj) where T : class
        {
            BinarySaver<T> binarySaver = new BinarySaver<T>();
            if (File.Exists(file))
            {
                SaveLoadResult<T> loaded = binarySaver.Load(file);
                if (loaded.IsSucceed)
                {
                    obj = loaded.Value;
                    return true;
                }
            }

            obj = default(T);
            return false;
        }

        /// <summary>
        /// Looks for &lt;LocalDataConfigDir&gt;/CyvezaDetails/&lt;culture&gt;/&lt;detailsName&gt;
        /// first, then for the same relative path under GlobalDefine.ConfigDir. configDir reports
        /// which root the data came from, or an empty string when neither file loads, and callers
        /// use it to rebuild file paths.
        /// </summary>
        List<T> LoadDetails<T>(string culture, string detailsName, out string configDir)
        {
            //先找LocalDataConfigDir中是否存在details,如果不存在再去找程序本身带的资料
            var dir = Path.Combine(GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDir, culture, detailsName);
            // An empty culture drops out of Path.Combine, which is how GetLanguage and GetPrinters
            // reach files at the top of the details root. detailsName may itself contain
            // subfolders, as in the V3 getters.
            if (Load<List<T>>(dir, out var details))
            {
                configDir = GlobalDefine.LocalDataConfigDir;
                return details;
            }
            else
            {
                // Fallback copy shipped under ConfigDir. It is used only when the live copy is
                // missing or fails to load.
                dir = Path.Combine(GlobalDefine.ConfigDir, _cyvezaDetailsDir, culture, detailsName);
                if (Load<List<T>>(dir, out var details2))
                {
                    configDir = GlobalDefine.ConfigDir;
                    return details2;
                }
                else
                {
                    // Callers that build paths from configDir first return on the null list, so
                    // this empty value is never combined into a path.
                    configDir = string.Empty;
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns null when no language file loads or when no entry matches the culture, compared
        /// ignoring case.
        /// </summary>
        public LanguageModel GetLanguage(string culture)
        {
            // The language list lives at the root of the details folder, not under a culture,
            // hence the empty culture.
            var languages = LoadDetails<LanguageModel>(string.Empty, _languageDetails, out var details);
            if (languages == null)
                return null;

            return languages.FirstOrDefault(x => x.langCode.ToLower() == culture.ToLower());
        }

        /// <summary>
        /// Returns the cached printers with icon paths pointed at the folder they were actually
        /// loaded from, or an empty list when no cache exists.
        /// </summary>
        public List<PrinterModel> GetPrinters()
        {
            var printers = LoadDetails<PrinterModel>(string.Empty,_printerDetails, out var details);
            if (printers != null)
            {
                foreach (var printer in printers)
                {
                    if (!string.IsNullOrEmpty(printer.productIconLocal))
                    {
                        // Only the file name of the stored path is kept, because the stored path
                        // pointed into the staging folder, which ExtractDetails deletes. For
                        // example, .../CyvezaDetailsDownload/PrinterImages/42.png becomes
                        // <root>/CyvezaDetails/PrinterImages/42.png.
                        printer.productIconLocal = Path.Combine(details, _cyvezaDetailsDir, _printerImageDir, Path.GetFileName(printer.productIconLocal));
                    }
                }

                return printers;
            }

            return new List<PrinterModel>();
        }

        /// <summary>
        /// Loads the older per-culture paper list, falling back to an empty list, and relocates
        /// background image paths under &lt;root&gt;/CyvezaDetails/&lt;culture&gt;/PaperImageDir.
        /// </summary>
        public List<PaperModel> GetPapers(string culture)
        {
            var papers = LoadDetails<PaperModel>(culture,_paperDetails, out var details)??new List<PaperModel>();
            if (papers != null)
            {
                foreach (var paper in papers)
                {
                    if (!string.IsNullOrEmpty(paper.backgroundFileLocal))
                    {
                        // If no file was loaded the list is empty, so this never runs with an
                        // empty root path.
                        paper.backgroundFileLocal = Path.Combine(details, _cyvezaDetailsDir, culture, _paperImageDir, Path.GetFileName(paper.backgroundFileLocal));
                    }
                }
                return papers;
            }

            return new List<PaperModel>();
        }

        /// <summary>
        /// Missing data gives an empty list rather than null.
        /// </summary>
        public List<TemplateTypeModel> GetTemplateTypes(string culture)
        {
            var templateTypes = LoadDetails<TemplateTypeModel>(culture, _templateTypeDetails, out _);
            return templateTypes ?? new List<TemplateTypeModel>();
        }

        /// <summary>
        /// Relocates both the template photo and the template file to the folder actually loaded
        /// from, each keeping only its stored file name.
        /// </summary>
        public List<TemplateModel> GetCyvezaTemplates(string culture)
        {
            var templates = LoadDetails<TemplateModel>(culture, _templateDetails, out var details);
            if (templates != null)
            {
                foreach (var template in templates)
                {
                    if (!string.IsNullOrEmpty(template.templatePhotoLocal))
                    {
                        // Paths stay empty for templates that were filtered out at save time, so
                        // those entries have no local photo.
                        template.templatePhotoLocal = Path.Combine(details, _cyvezaDetailsDir, culture, _templateImageDir, Path.GetFileName(template.templatePhotoLocal));
                    }

                    if (!string.IsNullOrEmpty(template.templateFileLocal))
                    {
                        template.templateFileLocal = Path.Combine(details, _cyvezaDetailsDir, culture, _templateDir, Path.GetFileName(template.templateFileLocal));
                    }
                }

                return templates;
            }

            return new List<TemplateModel>();
        }

        /// <summary>
        /// Missing data gives an empty list rather than null, as in the other simple getters.
        /// </summary>
        public List<TutorialVideo> GetTutorialVideos(string culture)
        {
            var videos = LoadDetails<TutorialVideo>(culture, _videoDetails, out _);
            return videos ?? new List<TutorialVideo>();
        }
        
        public List<VideoGroup> GetVideoGroups(string culture)
        {
            var groups = LoadDetails<VideoGroup>(culture, _videoGroupDetails, out _);
            return groups ?? new List<VideoGroup>();
        }

        /// <summary>
        /// Fetches second-level material groups for one printer and writes them straight to the
        /// culture's MaterialGroupByPC file. langId 0 returns before anything is touched; any
        /// exception is swallowed.
        /// </summary>
        public async Task UpdateMaterial(long langId, string printerId)
        {
            try
            {
                // 0 is the default when no language has been resolved yet, so there would be
                // nothing valid to request.
                if (langId == 0)
                    return;

                // This call writes MaterialGroupByPC straight into the live cache, in a file of its
                // own beside the MaterialGroup list that SaveMaterial writes.
                string saveFile = Path.Combine(GlobalDefine.LocalDataConfigDir, _cyvezaDetailsDir, Setting.Instance.Culture, _materialGroupByPCDetails);
                if (File.Exists(saveFile))
                {
                    File.Delete(saveFile);
                }

                SaasApi localSaasApi = new SaasApi();
                // Runs after the delete, so a null response or an exception leaves no
                // MaterialGroupByPC file, and GetMaterialGroupsByPC then returns an empty list.
                List<MaterialGroupByPC> materialGroups = await localSaasApi.GetMaterialGroupByPCModel(langId, printerId);
                if (materialGroups == null)
                {
                    return;
                }

                foreach (var item in materialGroups)
                {
                    // Subgroups are sorted inside each group before the groups themselves are
                    // sorted, so both levels come back in materialGroupSort order.
                    item.secondMaterialGroups = item.secondMaterialGroups.OrderBy(x => x.materialGroupSort).ToArray();
                    // Each group is tagged only with the printer it was fetched for, which is what
                    // GetMaterialGroupsByPC filters on. A later call for another printer replaces
                    // the file and drops these groups.
                    item.printerIds = new string[] { printerId };
                }

                materialGroups = materialGroups.OrderBy(x => x.materialGroupSort).ToList();

                BinarySaver<List<MaterialGroupByPC>> binarySaver = new BinarySaver<List<MaterialGroupByPC>>();
                binarySaver.Save(materialGroups, saveFile, true);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Live API call with no caching, unlike the culture and printer overload below.
        /// </summary>
        public Task<List<Material>> GetMaterials(string materialGroupId)
        {
            SaasApi saasApi = new SaasApi();
            return saasApi.GetMaterialListByPCModel(materialGroupId);
        }

        /// <summary>
        /// An empty or null printerid returns every cached group; otherwise only groups whose
        /// printerIds include it are returned, and groups with null printerIds are dropped.
        /// </summary>
        public List<MaterialGroupByPC> GetMaterialGroupsByPC(string culture, string printerid)
        {
            var details = LoadDetails<MaterialGroupByPC>(culture, _materialGroupByPCDetails, out var configDir);
            details = details ?? new List<MaterialGroupByPC>();

            if (string.IsNullOrEmpty(printerid))
            {
                return details.ToList();
            }

            // Matching is by exact string, so the id must be in the same form as the printerId
            // passed to UpdateMaterial.
            return details.Where(x => x.printerIds != null && x.printerIds.Contains(printerid)).ToList();
        }

        /// <summary>
        /// Keeps the cached materials whose materialGroupId belongs to a group applicable to the
        /// printer. For example, if only group 3 lists "1234", then GetMaterials(culture, "1234")
        /// returns just the materials tagged 3.
        /// </summary>
        public List<Material> GetMaterials(string culture, string printerid)
        {
            var groups = GetMaterialGroups(culture,printerid);
            var materials = LoadDetails<Material>(culture, _materialDetails, out var details) ?? new List<Material>();
            // This checks every material against every applicable group, so the cost grows with
            // materials times groups.
            return materials.Where(x => groups.Any(y => y.id == x.materialGroupId)).ToList();
        }

        /// <summary>
        /// Unlike GetMaterialGroupsByPC, there is no shortcut for an empty printerid; only groups
        /// whose printerIds contain the given value are returned.
        /// </summary>
        public List<MaterialGroup> GetMaterialGroups(string culture, string printerid)
        {
            var details = LoadDetails<MaterialGroup>(culture, _materialGroupDetails, out var configDir);
            details = details ?? new List<MaterialGroup>();
            return details.Where(x => x.printerIds != null && x.printerIds.Contains(printerid)).ToList();
        }

        /// <summary>
        /// Returns the cached frame groups, already sorted by SaveFrameGroup, or an empty list.
        /// </summary>
        public List<FrameGroup> GetFrameGroups(string culture)
        {
            var groups = LoadDetails<FrameGroup>(culture, _frameGroupDetails, out _);
            return groups ?? new List<FrameGroup>();
        }

        /// <summary>
        /// Frames are fetched live per group and never cached here.
        /// </summary>
        public Task<List<FrameModel>> GetFrames(string groupId)
        {
            return new SaasApi().GetFrameModel(groupId);
        }

        //Labels, Template v3
        async Task<bool> SaveLabelsAndTemplatesV3(SaasApi api, List<IPrinter> printers, string tempCultureDir,string langCode)
        {
            try
            {
                // The non-short-circuit &= below evaluates both saves for every printer even after
                // a failure, so the result is true only if every save succeeded. An empty printer
                // list returns true.
                bool saved = true;
                foreach (var printer in printers)
                {
                    // A null printer or an empty Name makes both saves return false at once
                    // without calling the API.
                    saved &= await SavePaperV3(api, langCode, tempCultureDir, printer?.Name);
                    saved &= await SaveTemplateV3(api, printer?.Name, langCode, tempCultureDir);

                }
                return saved;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes &lt;tempCultureDir&gt;/PaperDetailsDir/&lt;printer&gt;/PaperGroupDetails, one
        /// PaperDetails_&lt;childId&gt; file per child group, and a combined PaperDetails file. It
        /// returns false for an empty printer name, a null group response or any exception, which
        /// is logged.
        /// </summary>
        async Task<bool> SavePaperV3(SaasApi api, string lang, string tempCultureDir, string printer)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return false;
            }

            try
            {
                // The printer folder is created up front so the group file can be written into it.
                string printerDir = Path.Combine(tempCultureDir, _paperDetailsDir, printer);
                if (!Directory.Exists(printerDir))
                {
                    Directory.CreateDirectory(printerDir);
                }

                // The group list is written before any child fetch, so a failure partway through
                // can leave new groups alongside older child files.
                List<PaperGroupModelV3> paperGroup = await api.GetPaperGroupModelV3(printer, lang, 0);
                if (paperGroup == null)
                {
                    return false;
                }

                SavePaperGroupDetailsV3(paperGroup, printerDir);

                var allPaperDetails = new List<PaperModelV3>();

                foreach (var group in paperGroup)
                {
                    if (group.children != null)
                    {

                        foreach (var child in group.children)
                        {
                            // Papers are requested per child group, not per top-level group; a
                            // top-level group with null children contributes nothing.
                            List<PaperModelV3> details = await api.GetPaperModelV3(printer, lang, null, child.id, 1, int.MaxValue, null, null, null);
                            if (details != null)
                            {
                                // This call also sets backgroundFileLocal and thumbFileLocal on
                                // these same objects, so the combined list saved afterwards
                                // carries the local paths too.
                                SavePaperDetailsV3(details, printerDir,child.id);

                                allPaperDetails.AddRange(details);
                            }
                        }
                    }
                }

                // Saved with no groupId, which writes only the flat combined file and clears no
                // image folder.
                SavePaperDetailsV3(allPaperDetails, printerDir);

                return true;
            }
            catch (Exception ex)
            {
                DebugLogger.Instance.Log($"{printer} SavePaperV3 exception:{ex}");
                return false;
            }
        }

        /// <summary>
        /// Skips a null list so that an existing group file is not replaced with an empty one.
        /// </summary>
        void SavePaperGroupDetailsV3(List<PaperGroupModelV3> paperGroups,string printerDir)
        {
            if (paperGroups != null)
            {
                string file = Path.Combine(printerDir, _paperGroupDetails);
                BinarySaver<List<PaperGroupModelV3>> binarySaver = new BinarySaver<List<PaperGroupModelV3>>();
                binarySaver.Save(paperGroups, file, true);
            }
        }

        /// <summary>
        /// With a null groupId, writes the flat PaperDetails list into printerDir and returns. With
        /// a groupId, clears that group's image folder, sets local paths, writes
        /// PaperDetails_&lt;groupId&gt; inside the group folder and queues every image with
        /// DownloadHelper.
        /// </summary>
        void SavePaperDetailsV3(List<PaperModelV3> papers,string printerDir,long? groupId=null)
        {
            if (papers == null)
                return;

            // The combined list needs no path work because every paper in it already went through
            // the per-group branch first.
            if (!groupId.HasValue) 
            {
                string file = Path.Combine(printerDir, _paperDetails ?? "");
                BinarySaver<List<PaperModelV3>> allSaver = new BinarySaver<List<PaperModelV3>>();
                allSaver.Save(papers, file, true);

                return;
            }

            

            // For example, groupId 5 gives <printerDir>/5/PaperImageDir. It is cleared first so
            // that images of papers no longer listed do not pile up.
            string imageDir = Path.Combine(printerDir, groupId.ToString(), _paperImageDir);
            CommonFunc.TryClearDir(imageDir);


            foreach (var paper in papers)
            {
                if (!string.IsNullOrEmpty(paper.labelifeThumbUrl))
                {
                    string extension = Path.GetExtension(paper.labelifeThumbUrl);
                    if (string.IsNullOrEmpty(extension))
                    {
                        extension = ".png";
                    }

                    // The name joins paper id, URL hash and extension, for example id 12, a hash
                    // of -3456 and "x.png" give "12-3456.png". A URL without an extension falls
                    // back to ".png".
                    string file = Path.Combine(imageDir, string.Format("{0}{1}{2}", paper.id, paper.labelifeThumbUrl.GetHashCode(), extension));
                    paper.backgroundFileLocal = file;
                }

                if (!string.IsNullOrEmpty(paper.thumbUrl))
                {
                    //以labelLifeUrl的hashcode做本地文件名，防止服务器同ID的Label数据更新后本地无法显示新图片的问题
                    string extension = Path.GetExtension(paper.thumbUrl);
                    if (string.IsNullOrEmpty(extension))
                    {
                        extension = ".png";
                    }

                    // Same pattern with "_thumb" before the extension, for example
                    // "12987_thumb.png", so the two images of a paper cannot collide even when
                    // both URLs have the same hash.
                    string file = Path.Combine(imageDir, string.Format("{0}{1}_thumb{2}", paper.id, paper.thumbUrl.GetHashCode(), extension));
                    paper.thumbFileLocal = file;
                }
            }


            // For groupId 5 this is <printerDir>/5/PaperDetails_5. GetPapersByGroupIdV3 builds the
            // same relative path to read it.
            string details = Path.Combine(printerDir, groupId.ToString(), $"{_paperDetails}_{groupId}");
            BinarySaver<List<PaperModelV3>> binarySaver = new BinarySaver<List<PaperModelV3>>();
            binarySaver.Save(papers, details, true);


            // Downloads are queued only after the list is saved, and every paper that was given a
            // local path above is queued.
            foreach (var paper in papers)
            {
                if (!string.IsNullOrEmpty(paper.labelifeThumbUrl))
                {
                     DownloadHelper.Instance.AddDownloadFile(paper.backgroundFileLocal, paper.labelifeThumbUrl);
                }

                if (!string.IsNullOrEmpty(paper.thumbUrl))
                {
                    DownloadHelper.Instance.AddDownloadFile(paper.thumbFileLocal, paper.thumbUrl);
                }
            }
        }

        /// <summary>
        /// Writes the printer's template group file and then one detail file per child group. It
        /// returns true once every child has been processed, even if some returned null; a null
        /// group list, an empty printer name or an exception returns false.
        /// </summary>
        async Task<bool> SaveTemplateV3(SaasApi api, string printer, string lang, string tempCultureDir)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return false;
            }

            try
            {
                // A null response returns before anything is written, so the previous template
                // cache for this printer stays intact.
                IEnumerable<TemplateGroupModelV3> templateGroup = await api.GetTemplateGroupModelV3(printer, lang, 0, 0, 0);
                if (templateGroup == null)
                {
                    return false;
                }

                // Written before the child fetches, as with papers.
                SaveTemplateGroupDetailsV3(templateGroup, printer,tempCultureDir);

                foreach (var item in templateGroup)
                {
                    if (item.children != null)
                    {
                        foreach (var child in item.children)
                        {
                            // Each child group is fetched and saved on its own, so an exception
                            // here leaves the earlier children saved and returns false.
                            IEnumerable<TemplateModelV3> templates = await api.GetTemplateModelV3(printer, child.id, lang, null, null, 1, int.MaxValue, null, null, null);
                            if (templates != null)
                            {
                                SaveTemplateDetailsV3(templates, printer,child.id, tempCultureDir);
                            }
                        }
                    }
                }

                // Child groups whose response was null keep whatever detail file they had before.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes &lt;tempCultureDir&gt;/TemplateDetailsDir/&lt;printer&gt;/TemplateGroupDetails.
        /// It does nothing for a null list or an empty printer name.
        /// </summary>
        void SaveTemplateGroupDetailsV3(IEnumerable<TemplateGroupModelV3> templateGroups, string printer, string tempCultureDir)
        {
            if (templateGroups == null || string.IsNullOrEmpty(printer))
                return;

            //save temp groups
            string file = Path.Combine(tempCultureDir, _templateDetailsDir, printer, _templateGroupDetails);
            BinarySaver<List<TemplateGroupModelV3>> binarySaver2 = new BinarySaver<List<TemplateGroupModelV3>>();
            // The enumerable is copied into a List because the saver is typed for
            // List<TemplateGroupModelV3>, matching what GetTemplateGroupsV3 loads.
            binarySaver2.Save(new List<TemplateGroupModelV3>(templateGroups), file ,true);
        }

        /// <summary>
        /// Clears the group's file folder, names each template's aml, json and thumbnail files
        /// after id plus URL hash, saves the list as TemplateDetails_&lt;groupId&gt; at printer
        /// level, and queues every file with DownloadHelper.
        /// </summary>
        void SaveTemplateDetailsV3(IEnumerable<TemplateModelV3> templates, string printer,long groupId, string tempCultureDir)
        {
            if (templates == null || string.IsNullOrEmpty(printer))
                return; 

            // Downloaded files live in a per-group folder, while the details file sits one level
            // up, beside TemplateGroupDetails.
            var saveDir = Path.Combine(tempCultureDir, _templateDetailsDir, printer, groupId.ToString());
            CommonFunc.TryClearDir(saveDir);


            foreach (var item in templates)
            {
                if (!string.IsNullOrEmpty(item.amlUrl))
                {
                    // The aml and json files get no extension, for example id 7 with hash 4410
                    // gives "74410". GetTemplatesByGroupId derives the same name when the stored
                    // path is empty.
                    item.amlLocalPathFileName = Path.Combine(saveDir, $"{item.id}{item.amlUrl.GetHashCode()}");
                }

                if (!string.IsNullOrEmpty(item.jsonUrl))
                {
                    item.jsonLocalPathFileName = Path.Combine(saveDir, $"{item.id}{item.jsonUrl.GetHashCode()}");
                }

                if (!string.IsNullOrEmpty(item.thumbUrl))
                {
                    string extension = Path.GetExtension(item.thumbUrl);
                    if (string.IsNullOrEmpty(extension))
                    {
                        extension = ".png";
                    }

                    // The thumbnail keeps the URL's extension or falls back to ".png", matching
                    // the rebuild in GetTemplatesByGroupId.
                    item.thumbLocalPathFileName = Path.Combine(saveDir, $"{item.id}{item.thumbUrl.GetHashCode()}{extension}");
                }
                
            }

            //save temp details
            string details = Path.Combine(tempCultureDir, _templateDetailsDir, printer, $"{_templateDetails}_{groupId}");
            // Saved after the paths are set so the cached list carries them, and before the
            // downloads are queued.
            BinarySaver<List<TemplateModelV3>> binarySaver = new BinarySaver<List<TemplateModelV3>>();
            binarySaver.Save(new List<TemplateModelV3>(templates), details,true);


            // Queues the same three kinds of files that were given paths above; entries with empty
            // URLs queue nothing.
            foreach (var item in templates)
            {
                if (!string.IsNullOrEmpty(item.amlUrl))
                {
                    DownloadHelper.Instance.AddDownloadFile(item.amlLocalPathFileName, item.amlUrl);
                }

                if (!string.IsNullOrEmpty(item.jsonUrl))
                {
                    DownloadHelper.Instance.AddDownloadFile(item.jsonLocalPathFileName, item.jsonUrl);
                }

                if (!string.IsNullOrEmpty(item.thumbUrl))
                {
                    DownloadHelper.Instance.AddDownloadFile(item.thumbLocalPathFileName, item.thumbUrl);
                }
            }
        }

        /// <summary>
        /// Returns null for an empty printer name or when no cached group file exists, not an empty
        /// list.
        /// </summary>
        public List<TemplateGroupModelV3> GetTemplateGroupsV3(string printer, string lang)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return null;
            }

            // The subfolder path goes in as detailsName, so LoadDetails reads
            // <root>/CyvezaDetails/<lang>/TemplateDetailsDir/<printer>/TemplateGroupDetails.
            var dir = Path.Combine(_templateDetailsDir, printer, _templateGroupDetails);
            var details = LoadDetails<TemplateGroupModelV3>(lang, dir, out var configDir);

            return details;
        }

        /// <summary>
        /// Loads one child group's templates and points each local file path at
        /// &lt;configDir&gt;/CyvezaDetails/&lt;lang&gt;/TemplateDetailsDir/&lt;printer&gt;/&lt;groupId&gt;.
        /// It returns null for an empty printer name or missing data.
        /// </summary>
        public List<TemplateModelV3> GetTemplatesByGroupId(string printer,long groupId,string lang)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return null;
            }

            // Must match the name SaveTemplateDetailsV3 writes, for example TemplateDetails_7 for
            // groupId 7.
            var dir = Path.Combine(_templateDetailsDir, printer, $"{_templateDetails}_{groupId}");
            var details = LoadDetails<TemplateModelV3>(lang, dir, out var configDir);
            if (details == null)
                return details;


            foreach (var item in details)
            {
                // lang is used as the culture folder name, so it must equal the culture the data
                // was saved under.
                var path = Path.Combine(configDir, _cyvezaDetailsDir, lang, _templateDetailsDir, printer, groupId.ToString());
                if (!string.IsNullOrEmpty(item.amlLocalPathFileName))
                {
                    item.amlLocalPathFileName = Path.Combine(path, Path.GetFileName(item.amlLocalPathFileName));
                }
                else if (!string.IsNullOrEmpty(item.amlUrl))
                {
                    // When no local path was stored but a URL exists, the name is derived with the
                    // same id-plus-hash rule used at save time.
                    item.amlLocalPathFileName = Path.Combine(path, $"{item.id}{item.amlUrl.GetHashCode()}");
                }

                if (!string.IsNullOrEmpty(item.jsonLocalPathFileName))
                {
                    item.jsonLocalPathFileName = Path.Combine(path, Path.GetFileName(item.jsonLocalPathFileName));
                }
                else if (!string.IsNullOrEmpty(item.jsonUrl))
                {
                    item.jsonLocalPathFileName = Path.Combine(path, $"{item.id}{item.jsonUrl.GetHashCode()}");
                }

                if (!string.IsNullOrEmpty(item.thumbLocalPathFileName))
                {
                    item.thumbLocalPathFileName = Path.Combine(path, Path.GetFileName(item.thumbLocalPathFileName));
                }
                else if (!string.IsNullOrEmpty(item.thumbUrl))
                {
                    string extension = Path.GetExtension(item.thumbUrl);
                    if (string.IsNullOrEmpty(extension))
                    {
                        extension = ".png";
                    }

                    item.thumbLocalPathFileName = Path.Combine(path, $"{item.id}{item.thumbUrl.GetHashCode()}{extension}"); 
                }
            }

            return details;
        }

        /// <summary>
        /// Returns null for an empty printer name or when there is no cached group file, reading
        /// &lt;root&gt;/CyvezaDetails/&lt;lang&gt;/PaperDetailsDir/&lt;printer&gt;/PaperGroupDetails.
        /// </summary>
        public List<PaperGroupModelV3> GetPaperGroupsV3(string printer, string lang)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return null;
            }

            // Like the template getters, the relative subpath is passed as detailsName to
            // LoadDetails.
            var dir = Path.Combine(_paperDetailsDir,printer,_paperGroupDetails);
            var details = LoadDetails<PaperGroupModelV3>(lang, dir, out var configDir);

            return details;
        }

        /// <summary>
        /// With a groupId, reads that group's PaperDetails_&lt;groupId&gt; file; with none, reads
        /// the combined PaperDetails list for the printer. Image paths are rebuilt from the folder
        /// the data came from, and null is returned for an empty printer name or missing data.
        /// </summary>
        public List<PaperModelV3> GetPapersByGroupIdV3(string printer, string lang, long? groupId=null)
        {
            if (string.IsNullOrEmpty(printer))
            {
                return null;
            }

            // For groupId 5 this gives PaperDetailsDir/<printer>/5/PaperDetails_5. With a null
            // groupId, the value is replaced on the next line.
            var dir = Path.Combine(_paperDetailsDir, printer,groupId.ToString(),$"{_paperDetails}_{groupId}");
            if (!groupId.HasValue)
            {
                // The combined file written by SavePaperV3 after all child groups.
                dir = Path.Combine(_paperDetailsDir, printer,_paperDetails ?? "");
            }
            var details = LoadDetails<PaperModelV3>(lang, dir, out string configDir);
            if (details == null)
                return details;


            foreach (var item in details)
            {
                // Uses each paper's own groupId, not the argument, so papers from the combined
                // list resolve to the image folder named by that value.
                var path = Path.Combine(configDir, _cyvezaDetailsDir, lang, _paperDetailsDir, printer,item.groupId.ToString(), _paperImageDir);

                if (!string.IsNullOrEmpty(item.backgroundFileLocal))
                {
                    var file = Path.Combine(path, Path.GetFileName(item.backgroundFileLocal));
                    item.backgroundFileLocal = file;
                }

                if (!string.IsNullOrEmpty(item.thumbFileLocal))
                {
                    var file = Path.Combine(path, Path.GetFileName(item.thumbFileLocal));
                    item.thumbFileLocal = file;
                }
            }

            // Files that DownloadHelper has not fetched yet still get a path here; only the path
            // is set, not a check that the file exists.
            return details;
        }
    }
}
