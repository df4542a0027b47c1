using Cyveza.Common.Utility;
using Cyveza.Interface.Saas.Models;
using Cyveza.Interface.HttpInterface;
using Cyveza.Log;
using Cyveza.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http;

namespace Cyveza.Interface.Saas
{
    public class SaasApi
    {
        private static AuthenticationHeaderValue _token;
        private readonly string _saasHost = AppConfig.Default.SaasHost;
        private readonly string _saasHostPaper = AppConfig.Default.SaasHostPaper;

        private readonly string _tokenApi = $"/base/login/token"; //获取token
        private readonly string _latestVersionApi = $"/base/lablife/latestVersion"; //获取强制更新模式
        private readonly string _getLanguagesApi = $"/labelife/templateManagement/langList"; //获取语言
        private readonly string _getPrintersApi = $"/labelife/tagManagement/products"; //获取打印机类型
        private readonly string _getPapersApi = $"/labelife/tagManagement/sizeList"; //获取纸张类型
        private readonly string _getTemplateTypesApi = $"/labelife/templateManagement/templateTypeList"; //获取模板类型
        private readonly string _getTemplatesApi = $"/labelife/templateManagement/templateList"; //获取模板列表


        private readonly string _getPaperGroupsApiV3 = $"/lifemaster/api/material/paper/group"; //获取纸张类型
        private readonly string _getPapersApiV3 = $"/lifemaster/api/material/paper"; //获取纸张类型
        private readonly string _getTemplateGroupsApiV3 = $"/lifemaster/api/material/template/group"; //获取模板类型
        private readonly string _getTemplatesApiV3 = $"/lifemaster/api/material/template"; //获取模板列表

        private readonly string _imageApi = $"/base/feedback/uploadPicturesByLabelife"; //上传图片
        private readonly string _feedbackApi = $"/base/feedback/saveFeedbackByPc"; //上传文字反馈
        private readonly string _videoGroupApi = $"/labelife/operateVideo/groupList"; //获取视频分组
        private readonly string _videoListApi = $"/labelife/operateVideo/operateVideoList"; //获取视频列表
        private readonly string _addDeviceApi = $"/labelife/userAnalysis/addDevice"; //添加设备记录
        private readonly string _eventsReportedApi = $"/labelife/userAnalysis/eventsReported"; //事件上报
        private readonly string _sizeRecordApi = $"/labelife/userAnalysis/sizeRecord"; //打印产生用户尺寸信息
        private readonly string _reportDeviceApi = $"/labelife/userAnalysis/reportDevice"; //设备活跃度
        private readonly string _useDeviceApi = $"/labelife/userAnalysis/useDevice"; //设备连接软件统计
        private readonly string _materialGroupListApi = $"/labelife/materialUpload/materialGroupList"; //获取素材分组列表
        private readonly string _materialListApi = $"/labelife/materialUpload/materialList"; //获取素材列表
        private readonly string _materialGroupPrintersApi = $"/labelife/materialUpload/groupProductList"; //获取某一素材分组下机型列表

        private readonly string _materialGroupListByPCApi = $"/labelife/materialUpload/materialGroupListByPC"; //获取素材分组列表
        private readonly string _materialListByPCApi = $"/labelife/materialUpload/materialListByPC"; //获取素材列表
        private readonly string _getColorApi = $"/labelife/tagManagement/getColor"; //获取前景背景色
        private readonly string _frameGroupListApi = $"/labelife/frame/groupList"; //获取相框分类
        private readonly string _frameListApi = $"/labelife/frame/frameList"; //获取相框列表
        private readonly string _crashReportApi = "/labelife/crashLogs/logReport"; //日志
        private readonly string _crashFileApi = "/labelife/crashLogs/uploadFile"; //日志上传文件
        private readonly string _snListApi = "/labelife/firmware/snList"; //打印机sn序列查询
        private readonly string _firmwareApi = "/labelife/firmware/firmwareUpgrade"; //打印机固件更新检测
        private readonly string _productManualApi = "/labelife/operateVideo/productManual"; //获取产品说明书
        private readonly string _xiaobiaoTemplateApi = "/labelife/smallLabel/app/getTemplateList"; //获取小标模板列表
        private readonly string _xiaobiaoTemplateGroupListApi = "/labelife/smallLabel/app/getTemplateGroupList"; //pc获取小标模板列表
        private readonly string _xiaobiaoAllPaperGroupApi = "/labelife/smallLabel/app/getAllPaperGroup"; //pc获取小标纸张列表

        public async Task<List<T>> GetModelListFromPage<T>(string api, Dictionary<string, string> param = null, bool getToken = true)
        {
            try
            {
                var _token = getToken ? await GetToken() : null;
                var model = await new HttpHelper(_token, true).GetJsonObjectAsync<SaasModel<SaasPageModel<T>>>(new Uri(_saasHost+api), param);

                if (model?.data.records != null && model.data.total > model.data.records.Count)
                {
                    param["limit"] = model.data.total.ToString();
                    model = await new HttpHelper(_token, true).GetJsonObjectAsync<SaasModel<SaasPageModel<T>>>(new Uri(_saasHost + api), param);
                }

                return model?.data?.records;
            }
            catch (Exception e)
            {
                return new List<T>();
            }
        }

        public async Task<AuthenticationHeaderValue> GetToken()
        {
            return null;
        }

        public async Task<UpdateModel> GetUpdateModel()
        {
            string versionName = nameof(versionName);
            var value = GlobalDefine.Labelife;
#if ARM
            value = GlobalDefine.Labelife + "_arm";
#else
            value = GlobalDefine.Labelife + "_x86";
#endif
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<UpdateModel>>(new Uri(_saasHost + _latestVersionApi), new Dictionary<string, string>() { { versionName, value } }))?.data;
        }

        public async Task<List<LanguageModel>> GetLanguageModel()
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<LanguageModel>>>(new Uri(_saasHost + _getLanguagesApi)))?.data;
        }

        public async Task<List<PrinterModel>> GetPrinterModel()
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<PrinterModel>>>(new Uri(_saasHost + _getPrintersApi)))?.data;
        }

        public async Task<List<PaperModel>> GetPaperModel(long langid)
        {
            var param = new Dictionary<string, string>() { { "langId", langid.ToString() }, { "limit", int.MaxValue.ToString()} };
            var model = await new HttpHelper(true).GetJsonObjectAsync<SaasModel<SaasPageModel<PaperModel>>>(new Uri(_saasHost + _getPapersApi), param);

            if (model?.data?.records != null && model.data.total > model.data.records.Count)
            {
                param["limit"] = model.data.total.ToString();
                model = await new HttpHelper(true).GetJsonObjectAsync<SaasModel<SaasPageModel<PaperModel>>>(new Uri(_saasHost + _getPapersApi), param);
            }

            return model?.data?.records;
        }

        public async Task<List<TemplateTypeModel>> GetTemplateTypeModel(long langid)
        {
            return (await new HttpHelper(true).GetJsonObjectAsync<SaasModel<List<TemplateTypeModel>>>(new Uri(_saasHost + _getTemplateTypesApi), new Dictionary<string, string>() { { "langId", langid.ToString() } }))?.data;
        }

        public async Task<List<TemplateModel>> GetTemplateModel(long templateGroupId)
        {
            var param = new Dictionary<string, string>() {
                { "templateGroupId", templateGroupId.ToString() },
                { "sortType", "1" },
                { "limit", int.MaxValue.ToString()} };

            return await GetModelListFromPage<TemplateModel>(_getTemplatesApi, param, false);
        }

        public async Task<List<ColorModel>> GetColorModel(int bg, int fg)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<ColorModel>>>(new Uri(_saasHost + _getColorApi), new Dictionary<string, string>() { { "data4", bg.ToString("X2") }, { "data5", fg.ToString("X2") } }))?.data;
        }

        public async Task<bool> UploadFeedback(FeedbackModel feedback, string imageFile)
        {
            var token = await GetToken();
            HttpHelper helper = new HttpHelper(token, true);

            if (!string.IsNullOrEmpty(imageFile))
            {
                var model = await helper.UploadFile<SaasModel<string>>(new Uri(_saasHost + _imageApi), imageFile, "file");

                if (string.IsNullOrEmpty(model?.data))
                    return false;
                else
                    feedback.photo = model?.data;
            }

            return (await helper.UploadForm<FeedbackModel, SaasModel<object>>(new Uri(_saasHost + _feedbackApi), feedback))?.code == 0;
        }

        public async Task<List<VideoGroup>> GetVideoGroupModel(long langid)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<VideoGroup>>>(new Uri(_saasHost + _videoGroupApi), new Dictionary<string, string>() { { "langId", langid.ToString() } , { "platformId", "3" }, { "isWeb", "1" } }))?.data;
        }

        public async Task<List<TutorialVideo>> GetTutorialVideoModel(string groupId)
        {
            var param = new Dictionary<string, string>() {
                { "groupId", groupId},
                { "limit", int.MaxValue.ToString()} };

            return await GetModelListFromPage<TutorialVideo>(_videoListApi, param, true);
        }

        public async Task<bool> AddDeviceAtStartup(string id = "", string manufacturerInfo = "", List<DayAndCount> duration = null)
        {
            var model = new AddDeviceModel();

            if (duration != null)
            {
                model.startUpCount = 0;
                List<DayAndCount> calculate = new List<DayAndCount>();
                foreach (var item in duration.GroupBy(x => DateTime.Parse(x.day, CultureInfoHelper.En_US).Date))
                {
                    calculate.Add(new DayAndCount(item.Key, item.Count()));
                }
                var array = calculate.ToArray();
                model.AddStartUpNum(array);
                model.AddUseFrequencyNumList(array);
                model.AddUseDurationNum(duration.ToArray());
            }

            if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(manufacturerInfo))
            {
                model.deviceName = id;
                model.type = manufacturerInfo;
            }

            return !string.IsNullOrEmpty(model.deviceName) && (await new HttpHelper(await GetToken(), true).UploadForm<AddDeviceModel, SaasModel<object>>(new Uri(_saasHost + _addDeviceApi), model))?.IsSuccess == true;
        }

        public async Task<bool> Events(EventsReportedModel eventsReportedModel)
        {
            return (await new HttpHelper(await GetToken(), true).UploadForm<EventsReportedModel, SaasModel<object>>(new Uri(_saasHost + _eventsReportedApi), eventsReportedModel))?.IsSuccess ?? false;
        }

        public async Task<bool> SizeRecord(SizeRecordModel model)
        {
            return (await new HttpHelper(await GetToken(), true).UploadForm<SizeRecordModel, SaasModel<object>>(new Uri(_saasHost + _sizeRecordApi), model))?.IsSuccess ?? false;
        }

        public async Task<bool> ReportDevice(ReportDeviceModel model)
        {
            return (await new HttpHelper(await GetToken(), true).UploadForm<ReportDeviceModel, SaasModel<object>>(new Uri(_saasHost + _reportDeviceApi), model))?.IsSuccess ?? false;
        }

        public async Task<bool> UseDevice(UseDeviceModel model)
        {
            return (await new HttpHelper(await GetToken(), true).UploadForm<UseDeviceModel, SaasModel<object>>(new Uri(_saasHost + _useDeviceApi), model))?.IsSuccess ?? false;
        }

        public async Task<List<MaterialGroupByPC>> GetMaterialGroupByPCModel(long langid, string productId)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<MaterialGroupByPC>>>(new Uri(_saasHost + _materialGroupListByPCApi), new Dictionary<string, string>() { { "langId", langid.ToString() }, { "platformId", "3" }, { "proudId", productId } }))?.data;
        }

        public async Task<List<Material>> GetMaterialListByPCModel(string materialGroupId)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<Material>>>(new Uri(_saasHost + _materialListByPCApi), new Dictionary<string, string>() { { "materialGroupId", materialGroupId } }))?.data;
        }

        public async Task<List<MaterialGroup>> GetMaterialGroupModel(long langid)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<MaterialGroup>>>(new Uri(_saasHost + _materialGroupListApi), new Dictionary<string, string>() { { "langId", langid.ToString() }, { "platformId", "3" } }))?.data;
        }

        public async Task<List<Material>> GetMaterialModel(string groupId, string productId)
        {
            var param = new Dictionary<string, string>() {
                { "materialGroupId", groupId},
                { "productId", productId},
                { "limit", int.MaxValue.ToString() } };

            return await GetModelListFromPage<Material>(_materialListApi, param, true);
        }

        public async Task<List<PrinterIdModel>> GetPrinterByMaterialGroupModel(string groupId)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<PrinterIdModel>>>(new Uri(_saasHost + _materialGroupPrintersApi), new Dictionary<string, string>() { { "materialGroupId", groupId } }))?.data;
        }

        public async Task<List<FrameGroup>> GetFrameGroupModel(long langid)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<FrameGroup>>>(new Uri(_saasHost + _frameGroupListApi), new Dictionary<string, string>() { { "langId", langid.ToString() } }))?.data;
        }

        public async Task<List<FrameModel>> GetFrameModel(string groupId)
        {
            var param = new Dictionary<string, string>() {
                { "frameGroupId", groupId},
                { "limit", int.MaxValue.ToString() } };

            return await GetModelListFromPage<FrameModel>(_frameListApi, param, true);
        }

        public async Task<bool> CrashReport(string file, string md5)
        {
            if (string.IsNullOrEmpty(md5) || !File.Exists(file))
                return false;

            var token = await GetToken();
            HttpHelper helper = new HttpHelper(token, true);

            var model = await helper.UploadFile<SaasModel<string>>(new Uri(_saasHost + _crashFileApi), file, "file");

            if (string.IsNullOrEmpty(model?.data))
                return false;

            return (await helper.UploadForm<CrashReport, SaasModel<object>>(new Uri(_saasHost + _crashReportApi), new CrashReport { md5 = md5, logsUrl = model.data }))?.IsSuccess == true;
        }

        public async Task<List<SNModel>> GetSNList(string printerId)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<List<SNModel>>>(new Uri(_saasHost + _snListApi), new Dictionary<string, string>() { { "productId", printerId } }))?.data;
        }

        public async Task<FirmwareModel> GetFirmwareModel(string snId, string productId)
        {
            return (await new HttpHelper(await GetToken(), true).GetJsonObjectAsync<SaasModel<FirmwareModel>>(new Uri(_saasHost + _firmwareApi), new Dictionary<string, string>() { { "snId", snId }, { "productId", productId } }))?.data;
        }

        public async Task<string> GetProductManualModel(string culture, string productId)
        {
            try
            {
                var langid = (await GetLanguageModel())?.FirstOrDefault(x => x.langCode.ToLower() == culture.ToLower())?.langId;
                if (langid != null)
                {
                    var token = await GetToken();
                    return (await new HttpHelper(token, true).GetJsonObjectAsync<SaasModel<string>>(new Uri(_saasHost + _productManualApi), new Dictionary<string, string>() { { "langId", langid.ToString() }, { "productId", productId } }))?.data;
                }
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        public async Task<List<XiaobiaoTemplateModel>> GetXiaobiaoTemplateModel(long langid, string rfid)
        {
            var param = new Dictionary<string, string>() {
                { "langId", langid.ToString() },
                { "rfid", rfid },
                { "limit", int.MaxValue.ToString() } };

            return await GetModelListFromPage<XiaobiaoTemplateModel>(_xiaobiaoTemplateApi, param, false);
        }

        public async Task<List<XiaobiaoTemplateModel>> GetXiaobiaoTemplateModelList(long langid, string productId, long sizeid)
        {
            var token = await GetToken();
            var result = (await new HttpHelper(token, true).GetJsonObjectAsync<SaasModel<List<XiaobiaoTemplateModel>>>(new Uri(_saasHost + _xiaobiaoTemplateGroupListApi), new Dictionary<string, string>() {
                { "langId", langid.ToString() },
                { "productId", productId },
                { "sizeId", sizeid.ToString() } }))?.data;

            return result;
        }

        public async Task<List<PaperModel>> GetXiaobiaoPaperModel(long langid, string productId)
        {
            var param = new Dictionary<string, string>() {
                { "langId", langid.ToString() },
                { "productId", productId },
                { "limit", int.MaxValue.ToString() } };

            return await GetModelListFromPage<PaperModel>(_xiaobiaoAllPaperGroupApi, param, false);
        }

        public async Task<List<PaperGroupModelV3>> GetPaperGroupModelV3(string printer, string lang, int onlyLevel2 = 0)
        {
            var helper = new HttpHelper("Windows", "Labelife", Guid.NewGuid().ToString());
            helper.AddRequestHeader("sn", printer);
            helper.AddRequestHeader("lang", lang);

            return (await helper.GetJsonObjectAsync<SaasModel<List<PaperGroupModelV3>>>(new Uri(_saasHostPaper+ _getPaperGroupsApiV3), new Dictionary<string, string>()
            {
                {"onlyLevel2", onlyLevel2.ToString() }
            }))?.data;
        }

        public async Task<List<PaperModelV3>> GetPaperModelV3(string printer, string lang, bool? isAll = null, long? groupId = null, int pageNum = 1, int pageSize = int.MaxValue, int? paperType = null, int? width = null, int? height = null)
        {
            var param = new Dictionary<string, string>() {
                { "isAll", isAll.ToString() },
                { "groupId", groupId.ToString() },
                { "pageNum", pageNum.ToString() },
                { "pageSize", pageSize.ToString() },
                { "paperType", paperType.ToString() },
                { "width", width.ToString() },
                { "height", height.ToString() } };

            var helper = new HttpHelper("Windows", "Labelife", Guid.NewGuid().ToString());
            helper.AddRequestHeader("sn", printer);
            helper.AddRequestHeader("lang", lang);

            return (await helper.GetJsonObjectAsync<SaasModel<List<PaperModelV3>>>(new Uri(_saasHostPaper +_getPapersApiV3), param))?.data??new List<PaperModelV3>();
        }

        public async Task<List<TemplateGroupModelV3>> GetTemplateGroupModelV3(string printer, string lang, int type = 0, int isPriceTag = 0, int onlyLevel2 = 0)
        {
            var param = new Dictionary<string, string>() {
                { "type", type.ToString() },
                { "isPriceTag", isPriceTag.ToString() },
                { "onlyLevel2", onlyLevel2.ToString() } };

            var helper = new HttpHelper("Windows", "Labelife", Guid.NewGuid().ToString());
            helper.AddRequestHeader("sn", printer);
            helper.AddRequestHeader("lang", lang);

            return (await helper.GetJsonObjectAsync<SaasModel<List<TemplateGroupModelV3>>>(new Uri(_saasHostPaper + _getTemplateGroupsApiV3), param))?.data;
        }
        public async Task<List<TemplateModelV3>> GetTemplateModelV3(string printer, long groupId, string lang, bool? isAll = null, int? isPriceTag = null, int pageNum = 1, int pageSize = int.MaxValue, int? printDirection = null, int? width = null, int? height = null)
        {
            var param = new Dictionary<string, string>() {
                { "isAll", isAll.ToString() },
                { "groupId", groupId.ToString() },
                { "isPriceTag", isPriceTag.ToString() },
                { "pageNum", pageNum.ToString() },
                { "pageSize", pageSize.ToString() },
                { "printDirection", printDirection.ToString() },
                { "width", width.ToString() },
                { "height", height.ToString() } };

            var helper = new HttpHelper("Windows", "Labelife", Guid.NewGuid().ToString());
            helper.AddRequestHeader("sn", printer);
            helper.AddRequestHeader("lang", lang);
            return (await helper.GetJsonObjectAsync<SaasModel<List<TemplateModelV3>>>(new Uri(_saasHostPaper + _getTemplatesApiV3), param))?.data??new List<TemplateModelV3>();
        }
    }
}
