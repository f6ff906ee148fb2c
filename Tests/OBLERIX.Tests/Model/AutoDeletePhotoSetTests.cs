using System.Linq;
using OBLERIX.Model;
using Xunit;

namespace OBLERIX.Tests.Model
{
    /// <summary>
    /// The automatic photo deletion reads its four stage rules from one stored string, and writes them back; so does the
    /// list of photo folders.
    /// </summary>
    public class AutoDeletePhotoSetTests
    {
        [Fact]
        public void StageRulesParseAndWriteBackTheSameString()
        {
            string stored = "FineRetouch|30:True,10:False;FineRetouch|60:False,60:True;FineRetouch|90:True,20:True;FineRetouch|5:False,7:False";
            var set = new Model_ServerConfig.AutoDeletePhotoSetObj(stored);

            Assert.Equal(30, set.DelOriginalFilm.Xday);
            Assert.True(set.DelOriginalFilm.IsDelete);
            Assert.Equal(10, set.DelOriginalFilm.Xday_bak);
            Assert.False(set.DelOriginalFilm.IsDelete_bak);
            Assert.Equal(90, set.DelFinishingFilm.Xday);
            // Written back, the rules read the same (a folder type is written under whichever of its names the runtime gives).
            var again = new Model_ServerConfig.AutoDeletePhotoSetObj(set.ToString());
            Assert.Equal(90, again.DelFinishingFilm.Xday);
            Assert.Equal(set.ToString(), again.ToString());
        }

        [Fact]
        public void MalformedRulesKeepTheDefaults()
        {
            var threeParts = new Model_ServerConfig.AutoDeletePhotoSetObj("FineRetouch|30:True,10:False;;");
            Assert.Equal(60, threeParts.DelOriginalFilm.Xday);
            Assert.False(threeParts.DelOriginalFilm.IsDelete);

            var badType = new Model_ServerConfig.DeletePhotoSetItem("NoSuchStage|30:True,10:True");
            Assert.Equal(60, badType.Xday);
        }

        [Fact]
        public void APhotoFolderListKeepsAParentFolderListedAfterItsSubfolder()
        {
            var list = new Model_ServerConfig.PhotoDirectoryList("/photos/2024/?S1?True?2024-01-01|/photos/?S2?False?2024-01-01|/photos/2024/?S1?True?2024-01-01|");
            var again = new Model_ServerConfig.PhotoDirectoryList(list.ToString());
            Assert.Equal(new[] { "/photos/2024/", "/photos/" }, again.AllternateDirectoryPathList.Select(d => d.DirectoryPath));
        }
    }
}
