/*
 * Drives Details against a local SaasServerHost that serves one JSON reply per API path and files
 * under "img". UpdateDetails downloads catalogue data and the linked images and AML files into a
 * staging folder in the background. ExtractDetails then moves them into place, and the getters
 * read them back by printer name, culture and group. The AppConfig collection keeps this test from
 * running alongside others in that collection, since it changes shared settings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyveza.Common.Save;
using Cyveza.Interface;
using Cyveza.Interface.Interface.Printer;
using Cyveza.Interface.Saas.Models;
using Cyveza.Printer.Config;
using Xunit;

namespace Cyveza.Tests
{
    [Collection("AppConfig")]
    public class DetailsTests
    {
        /// <summary>
        /// A minimal printer whose Name, "SN-1", is the key the getters later use.
        /// </summary>
        class Printer : IPrinter
        {
            public string Name { get; set; }
        }

        [Fact]
        public void UpdateFillsTheStagingFolderExtractMovesItAndGetsReadItBack()
        {
            using (var server = new SaasServerHost())
            {
                server.PointAppConfigHere();
                // The culture matches the langCode in langList, which is how LangId becomes 3
                // after the update.
                Setting.Instance.Culture = "en-US";
                // Each file's content is its own name, so reading a downloaded copy shows which
                // remote file it came from.
                foreach (var image in new[] { "p42.png", "t5.png", "a7.aml" })
                    Helpers.WriteFile(Path.Combine(server.Data, "img", image), image);
                server.Json("labelife/templateManagement/langList", new[] { new { langId = 3, langCode = "en-US" } });
                server.Json("labelife/tagManagement/products", new[] { new { productId = 42, productIconUrl = server.Url + "/img/p42.png" } });
                server.Json("lifemaster/api/material/paper/group", new[] { new { id = 1, children = new[] { new { id = 11 } } } });
                server.Json("lifemaster/api/material/paper", new[] { new { id = 5, groupId = 11, thumbUrl = server.Url + "/img/t5.png" } });
                server.Json("lifemaster/api/material/template/group", new[] { new { id = 2, children = new[] { new { id = 21 } } } });
                server.Json("lifemaster/api/material/template", new[] { new { id = 7, amlUrl = server.Url + "/img/a7.aml" } });
                server.Json("labelife/operateVideo/groupList", new[] { new { id = "g1", groupName = "Intro", sort = 1 } });
                server.Json("labelife/operateVideo/operateVideoList", new[] { new { id = "v1" } });
                server.Json("labelife/materialUpload/materialGroupList", new[] { new { id = "m1", materialGroupSort = 1 } });
                server.Json("labelife/materialUpload/groupProductList", new[] { new { productId = 42 } });
                server.Json("labelife/materialUpload/materialList", new[] { new { id = 9, materialName = "Star" } });
                server.Json("labelife/materialUpload/materialListByPC", new[] { new { id = 10, materialName = "Moon" } });
                server.Json("labelife/frame/groupList", new[] { new { id = "f1", frameGroupName = "Frames" } });
                server.Json("labelife/frame/frameList", new[] { new { id = 4, frameName = "Gold" } });

                var details = new Details();
                string staging = Path.Combine(GlobalDefine.LocalDataConfigDir, "CyvezaDetailsDownload");
                details.UpdateDetails(new List<IPrinter> { new Printer { Name = "SN-1" } });
                // UpdateDetails returns before it finishes, so the test polls until the en-US
                // frame groups are saved and three non-empty files exist: the two PNGs and the
                // file named after template 7, taken from its AML.
                Assert.True(Helpers.Eventually(() => File.Exists(Path.Combine(staging, "en-US", "FrameGroupDetails"))
                    && Directory.GetFiles(staging, "*", SearchOption.AllDirectories).Count(f => (f.EndsWith(".png") || Path.GetFileName(f).StartsWith("7")) && new FileInfo(f).Length > 0) == 3));
                Assert.Equal(3, Setting.Instance.LangId);

                details.ExtractDetails();
                // Extraction removes the staging folder after moving its contents.
                Assert.False(Directory.Exists(staging));
                // The language lookup ignores case: "EN-us" finds the en-US entry.
                Assert.Equal(3, details.GetLanguage("EN-us").langId);
                Assert.Equal("p42.png", File.ReadAllText(details.GetPrinters().Single().productIconLocal).Trim());
                Assert.Equal(11, details.GetPaperGroupsV3("SN-1", "en-US").Single().children.Single().id);
                var paper = details.GetPapersByGroupIdV3("SN-1", "en-US", 11).Single();
                Assert.Equal("t5.png", File.ReadAllText(paper.thumbFileLocal).Trim());
                // Without a group id, the paper query returns the papers of every group.
                Assert.Equal(5, details.GetPapersByGroupIdV3("SN-1", "en-US").Single().id);
                Assert.Equal(21, details.GetTemplateGroupsV3("SN-1", "en-US").Single().children.Single().id);
                Assert.Equal("a7.aml", File.ReadAllText(details.GetTemplatesByGroupId("SN-1", 21, "en-US").Single().amlLocalPathFileName).Trim());
                Assert.Equal("Intro", details.GetTutorialVideos("en-US").Single().groupName);
                Assert.Equal("g1", details.GetVideoGroups("en-US").Single().id);
                var material = details.GetMaterials("en-US", "42").Single();
                // The material's group id "m1" does not come from its own JSON; it is taken from
                // the group list.
                Assert.Equal(("Star", "m1"), (material.materialName, material.materialGroupId));
                // Product "43" is not in groupProductList, so it gets no materials.
                Assert.Empty(details.GetMaterials("en-US", "43"));
                server.Json("labelife/materialUpload/materialGroupListByPC", new[] { new { id = "p1", materialGroupSort = 1, secondMaterialGroups = new[] { new { id = "p2" } } } });
                // The by-PC group list is registered only now, so only UpdateMaterial can fetch
                // it; the earlier material is still there afterwards.
                details.UpdateMaterial(3, "42").Wait();
                Assert.Equal("p2", details.GetMaterialGroupsByPC("en-US", "42").Single().secondMaterialGroups.Single().id);
                Assert.Equal("Star", details.GetMaterials("en-US", "42").Single().materialName);
                Assert.Equal("Frames", details.GetFrameGroups("en-US").Single().frameGroupName);
                // These asynchronous lookups return the by-PC material list and the frame list.
                Assert.Equal("Moon", details.GetMaterials("m1").Result.Single().materialName);
                Assert.Equal("Gold", details.GetFrames("f1").Result.Single().frameName);

                // Nothing was downloaded for fr-FR, so it starts empty.
                Assert.Empty(details.GetVideoGroups("fr-FR"));
                new BinarySaver<List<VideoGroup>>().Save(new List<VideoGroup> { new VideoGroup { id = "shipped" } },
                    Path.Combine(GlobalDefine.ConfigDir, "CyvezaDetails", "fr-FR", "VideoGroupDetails"), true);
                // A file saved under ConfigDir's CyvezaDetails folder for that culture is read
                // when no downloaded data exists.
                Assert.Equal("shipped", details.GetVideoGroups("fr-FR").Single().id);
            }
        }
    }
}
