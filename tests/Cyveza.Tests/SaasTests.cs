/*
 * Drives SaasApi and the event, crash-report and session managers against a SaasServerHost.
 * Results are checked against the files and request log the server writes under "posted". Each
 * test starts its own server and points AppConfig at it, and the "AppConfig" collection keeps
 * these tests apart from others that change that shared config. Calls are made synchronous by
 * reading .Result, and background uploads are awaited by polling with Helpers.Eventually until the
 * expected files appear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyveza.Common.Save;
using Cyveza.Interface;
using Cyveza.Interface.Saas;
using Cyveza.Interface.Saas.Models;
using Xunit;

namespace Cyveza.Tests
{
    [Collection("AppConfig")]
    public class SaasTests
    {
        /// <summary>
        /// Builds count anonymous records named T1, T2 and so on, which the server returns as a
        /// JSON array.
        /// </summary>
        static object Records(int count) => Enumerable.Range(1, count).Select(i => new { templateName = "T" + i }).ToArray();

        [Fact]
        public void CatalogueReadsGiveTheServersListsAndPageOnWhenRecordsAreMissing()
        {
            using (var server = new SaasServerHost())
            {
                server.PointAppConfigHere();
                server.Json("labelife/templateManagement/langList", new[] { new { langId = 1, langCode = "en-US" } });
                server.Json("labelife/tagManagement/products", new[] { new { productName = "P1", productDpi = 203 } });
                server.Json("labelife/tagManagement/sizeList", Enumerable.Range(1, 12).Select(i => new { paperName = "Paper" + i }));
                server.Json("labelife/templateManagement/templateList", Records(12));
                server.Json("labelife/operateVideo/groupList", new[] { new { id = "g1", groupName = "Intro", sort = 1 } });
                server.Json("labelife/operateVideo/operateVideoList", new[] { new { id = "v1", groupId = "g1" } });
                server.Json("labelife/materialUpload/materialList", new[] { new { id = 9, materialName = "Star" } });
                server.Json("labelife/frame/groupList", new[] { new { id = "f", frameGroupName = "Frames" } });
                server.Json("labelife/frame/frameList", new[] { new { id = 4, frameName = "Gold" } });
                server.Json("labelife/tagManagement/getColor", new[] { new { colorName = "Red", colorValue = "#FF0000" } });
                server.Json("labelife/firmware/firmwareUpgrade", new { firmwareVersion = "1.2.3", snId = 5 });
                server.Json("base/lablife/latestVersion", new { versionNumber = "2.0.0", fileUrl = "setup.exe" });
                server.Json("lifemaster/api/material/paper/group", new[] { new { id = 1, name = "Labels" } });
                server.Json("lifemaster/api/material/paper", new[] { new { id = 2, labelifeWidth = 40 } });
                server.Json("lifemaster/api/material/template/group", new[] { new { id = 3, name = "Shop" } });
                server.Json("lifemaster/api/material/template", new[] { new { id = 4, width = "40", height = "30" } });
                var api = new SaasApi();

                Assert.Equal("en-US", api.GetLanguageModel().Result.Single().langCode);
                Assert.Equal(203, api.GetPrinterModel().Result.Single().productDpi);
                // One GetPaperModel call must reach sizeList exactly twice while still giving 12
                // records. This pins the number of page requests made for this answer.
                Assert.Equal(12, api.GetPaperModel(1).Result.Count);
                Assert.Equal(2, File.ReadAllLines(Path.Combine(server.Data, "posted", "requests.log")).Count(l => l.Contains("sizeList")));
                // The argument 7 does not cut the list: all twelve templates come back, in server
                // order.
                Assert.Equal(Enumerable.Range(1, 12).Select(i => "T" + i), api.GetTemplateModel(7).Result.Select(t => t.templateName));
                Assert.Equal("Intro", api.GetVideoGroupModel(1).Result.Single().groupName);
                Assert.Equal("g1", api.GetTutorialVideoModel("g1").Result.Single().groupId);
                Assert.Equal("Star", api.GetMaterialModel("m", "42").Result.Single().materialName);
                Assert.Equal("Frames", api.GetFrameGroupModel(1).Result.Single().frameGroupName);
                Assert.Equal("Gold", api.GetFrameModel("f").Result.Single().frameName);
                // The colorValue "#FF0000" is parsed into a Color, so its red channel is 255.
                Assert.Equal(255, api.GetColorModel(1, 2).Result.Single().Color.R);
                Assert.Equal("1.2.3", api.GetFirmwareModel("5", "42").Result.firmwareVersion);
                Assert.Equal("2.0.0", api.GetUpdateModel().Result.versionNumber);
                Assert.Equal("Labels", api.GetPaperGroupModelV3("SN-1", "en-US").Result.Single().name);
                Assert.Equal(40f, api.GetPaperModelV3("SN-1", "en-US").Result.Single().labelifeWidth);
                Assert.Equal("Shop", api.GetTemplateGroupModelV3("SN-2", "fr-FR").Result.Single().name);
                // DisplaySize joins the string width and height as "40mm × 30mm".
                Assert.Equal("40mm × 30mm", api.GetTemplateModelV3("SN-2", 3, "fr-FR").Result.Single().DisplaySize);
                var log = File.ReadAllLines(Path.Combine(server.Data, "posted", "requests.log"));
                // Each log line ends with the sn and lang the server received. These checks show
                // the serial and language given to each V3 call reach the matching route.
                Assert.Contains(log, l => l.StartsWith("GET /lifemaster/api/material/paper?") && l.EndsWith("sn=SN-1 lang=en-US"));
                Assert.Contains(log, l => l.StartsWith("GET /lifemaster/api/material/template?") && l.EndsWith("sn=SN-2 lang=fr-FR"));

                // Serializing null writes a "null" body, and GetPaperModel then gives null, not an
                // empty list. GetSNList and GetMaterialListByPCModel have no route file at all and
                // also give null.
                server.Json("labelife/tagManagement/sizeList", null);
                Assert.Null(api.GetPaperModel(1).Result);
                Assert.Null(api.GetSNList("42").Result);
                Assert.Null(api.GetMaterialListByPCModel("m").Result);
                server.Json("lifemaster/api/material/paper", new object[0]);
                File.Delete(Path.Combine(server.Data, "lifemaster/api/material/template.json"));
                // With the template route's file deleted, the V3 template read gives an empty list
                // rather than null.
                Assert.Empty(api.GetTemplateModelV3("SN-2", 3, "fr-FR").Result);
            }
        }

        [Fact]
        public void UploadsAndTelemetryAreTrueOnlyWhenTheServerAnswersCodeZero()
        {
            using (var server = new SaasServerHost())
            {
                server.PointAppConfigHere();
                string picture = Path.Combine(Helpers.TempFolder(), "shot.png");
                File.WriteAllBytes(picture, new byte[] { 1, 2, 3 });
                var api = new SaasApi();

                // The picture is uploaded first, and the server stores it as posted/shot.png. The
                // feedback form then carries that stored file's URL in its photo field.
                Assert.True(api.UploadFeedback(new FeedbackModel { feedback = "jams", phone = "123" }, picture).Result);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(server.Data, "posted", "shot.png")));
                var feedback = server.Posted("base_feedback_saveFeedbackByPc.txt");
                Assert.Contains("feedback=jams", feedback);
                Assert.Contains($"photo={server.Url}/posted/shot.png", feedback);

                // Each telemetry call returns true here because the server answers normally. Its
                // form fields appear in the file named after the route, with slashes turned into
                // underscores.
                Assert.True(api.Events(new EventsReportedModel("7", new[] { "2024-01-02 03:04:05" })).Result);
                Assert.Contains("incidentId=7", server.Posted("labelife_userAnalysis_eventsReported.txt"));
                Assert.True(api.SizeRecord(new SizeRecordModel { width = "40", high = "30" }).Result);
                Assert.True(api.ReportDevice(new ReportDeviceModel { sn = "SN-1" }).Result);
                Assert.True(api.UseDevice(new UseDeviceModel { sn = "SN-2" }).Result);
                Assert.Contains("width=40", server.Posted("labelife_userAnalysis_sizeRecord.txt"));
                Assert.Contains("sn=SN-1", server.Posted("labelife_userAnalysis_reportDevice.txt"));
                Assert.Contains("sn=SN-2", server.Posted("labelife_userAnalysis_useDevice.txt"));

                // CrashReport uploads the file and then posts the md5 together with the uploaded
                // file's URL as logsUrl. With an empty md5 it gives false.
                Assert.True(api.CrashReport(picture, "ABC").Result);
                Assert.Contains($"md5=ABC&logsUrl={server.Url}/posted/shot.png", server.Posted("labelife_crashLogs_logReport.txt"));
                Assert.False(api.CrashReport(picture, "").Result);

                server.Refuse("labelife/userAnalysis/eventsReported");
                server.Refuse("base/feedback/saveFeedbackByPc");
                // Once a route answers 500, the call gives false instead of throwing. Feedback
                // gives false even with no picture to upload.
                Assert.False(api.Events(new EventsReportedModel("7", new[] { "x" })).Result);
                Assert.False(api.UploadFeedback(new FeedbackModel(), null).Result);
                // The server fails the crash form (it can't store it): no answer, so false.
                string form = Path.Combine(server.Data, "posted", "labelife_crashLogs_logReport.txt");
                File.Delete(form);
                Directory.CreateDirectory(form);
                Assert.False(api.CrashReport(picture, "ABC").Result);
            }
        }

        [Fact]
        public void EventsAreSavedReportedThirtyAtATimeAndKeptWhenRefused()
        {
            using (var server = new SaasServerHost())
            {
                server.PointAppConfigHere();
                string saved = Path.Combine(GlobalDefine.LocalDataConfigDir, "SaasEvent");
                Func<List<SaasEvent>> load = () => new BinarySaver<List<SaasEvent>>().Load(saved).Value ?? new List<SaasEvent>();
                var manager = SaasEventManager.Instance;
                // This queues 35 print times and one time for event 5, which is saved under the Id
                // "5".
                for (int i = 0; i < 35; i++)
                    manager.Add("print");
                manager.Add((SaasEvents)5);

                manager.Startup();
                // One Startup sends at most 30 times per event and removes what was accepted from
                // the saved list. That leaves 35 - 30 = 5 print times, and event 5's single time
                // is sent and cleared.
                Assert.True(Helpers.Eventually(() => load().FirstOrDefault(e => e.Id == "print")?.Time.Count == 5));
                Assert.Empty(load().Single(e => e.Id == "5").Time);
                var posted = server.Posted("labelife_userAnalysis_eventsReported.txt").Split('\n', StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, posted.Length);
                // Two posts were made, one per event. Each sent time carries one "day" field, so
                // splitting on "day" gives 31 parts for a batch of 30.
                Assert.Contains(posted, p => p.Contains("incidentId=print") && p.Split("day").Length - 1 == 30);

                server.Refuse("labelife/userAnalysis/eventsReported");
                manager.Add("print");
                // With the route refused, nothing is removed. The second Sleep gives the
                // background report time to fail before Close saves the list: 5 + 1 = 6 print
                // times remain.
                manager.Startup();
                System.Threading.Thread.Sleep(1000);
                manager.Close();
                Assert.Equal(6, load().Single(e => e.Id == "print").Time.Count);
            }
        }

        [Fact]
        public void CrashReportsAreWrittenOncePerExceptionAndDeletedWhenAccepted()
        {
            using (var server = new SaasServerHost())
            {
                server.PointAppConfigHere();
                string folder = Path.Combine(GlobalDefine.LocalDataConfigDir, "Exceptions");
                var manager = new ExceptionManager();
                Exception first = new InvalidOperationException("first"), second = new ArgumentException("second");
                manager.SaveException(first);
                // Saving the same exception twice writes one file, so the three calls leave two
                // files.
                manager.SaveException(first);
                manager.SaveException(second);
                Assert.Equal(2, Directory.GetFiles(folder).Length);

                server.Refuse("labelife/crashLogs/logReport");
                manager.ExceptionReport();
                // While refused, each file is tried once, which makes two logReport lines in the
                // log, and both files are kept.
                Assert.True(Helpers.Eventually(() => server.Posted("requests.log").Split("logReport").Length - 1 == 2));
                Assert.Equal(2, Directory.GetFiles(folder).Length);

                // With the .code file deleted the route answers normally again. Each accepted
                // report's file is deleted, and the posted text holds the exception type and
                // message.
                File.Delete(Path.Combine(server.Data, "labelife/crashLogs/logReport.code"));
                manager.ExceptionReport();
                Assert.True(Helpers.Eventually(() => Directory.GetFiles(folder).Length == 0));
                Assert.Contains(Directory.GetFiles(Path.Combine(server.Data, "posted")), f => File.ReadAllText(f).Contains("InvalidOperationException: first"));
            }
        }

        [Fact]
        public void DeviceStartupSavesTheSessionOnClose()
        {
            // Close saves the session list under "Duration" in the local config folder. The list
            // must hold exactly one entry with a parseable day and a count not below zero.
            DeviceStartup.Instance.Close();
            var saved = new BinarySaver<List<DayAndCount>>().Load(Path.Combine(GlobalDefine.LocalDataConfigDir, "Duration"));
            var session = Assert.Single(saved.Value);
            Assert.True(session.count >= 0);
            Assert.True(DateTime.TryParse(session.day, out _));
        }
    }
}
