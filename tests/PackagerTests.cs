/*
 * Drives the packager through its own window and checks the zip files it writes. Each test queues
 * steps on a Session, and Run starts the program, plays those steps in order and then clicks
 * Close. A zip path that Package returns points to a file only after Run has returned, so every
 * zip is read after Run. Page checks that each piece of text appears exactly twice in the page it
 * is given.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace JarisFLVPackager.Tests
{
    public class PackagerTests
    {
        /// <summary>
        /// The expected player bytes come from the stubs folder beside the tests, and the packaged
        /// JarisFLVPlayer.swf entry must match this file byte for byte.
        /// </summary>
        private static readonly byte[] Player = File.ReadAllBytes(Path.Combine(SourceFolder(), "stubs", "JarisFLVPlayer.swf"));

        /// <summary>
        /// The compiler fills path with this source file's location at build time. The two
        /// GetDirectoryName calls step from the file up through tests to the folder above it, which
        /// holds stubs.
        /// </summary>
        private static string SourceFolder([System.Runtime.CompilerServices.CallerFilePath] string path = "")
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(path));
        }

        /// <summary>Checks that the zip's page carries each text in both its object and its embed tag.</summary>
        private static void Page(Dictionary<string, byte[]> entries, string name, params string[] inBothTags)
        {
            // Split returns one more piece than the number of matches, so subtracting one counts
            // them. For example, text found twice gives three pieces, and 3 - 1 = 2.
            string page = Encoding.UTF8.GetString(entries[name]);
            foreach (string text in inBothTags)
                Assert.Equal(2, page.Split(new[] { text }, System.StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// Casting each item to string throws if the box holds anything that is not a string.
        /// </summary>
        private static string[] Items(ComboBox box)
        {
            return box.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// No size is picked here, so the 4:3 list and its 640x480 default are checked as the
        /// program starts. Run returns only if Close really ends the program.
        /// </summary>
        [Fact]
        public void StartListsTheSizesAndCloseEndsTheProgram()
        {
            new Session()
                .Do(s => Assert.Equal(new[] { "320x240", "512x384", "640x480", "720x540" }, Items(s.Get<ComboBox>("cboVideoSize"))))
                .Do(s => Assert.Equal("640x480", s.Get<ComboBox>("cboVideoSize").Text))
                .Run();
        }

        [Fact]
        public void PackageWritesThePageTheVideoAndThePlayer()
        {
            Session session = new Session();
            // The page is named after the video with only its last extension dropped, so
            // clip.v1.flv gives clip.html.
            string video = session.File("clip.v1.flv");
            session.Browse("btnBrowseVideo", video)
                .Do(s => Assert.Equal(video, s.Get<TextBox>("txtVideoPath").Text))
                .Click("radAutostartFalse");
            string zip = session.Package("video.zip");
            // This waits for both buttons to be enabled again, so the packaging is finished before
            // Run queues Close.
            session.Wait(s => s.Get<Button>("btnPackage").Enabled && s.Get<Button>("btnClose").Enabled).Run();

            Dictionary<string, byte[]> entries = Session.Read(zip);
            // The names are compared in the order Read added them, which is the order of the
            // entries in the zip.
            Assert.Equal(new[] { "clip.html", "clip.v1.flv", "JarisFLVPlayer.swf" }, entries.Keys);
            Assert.Equal(File.ReadAllBytes(video), entries["clip.v1.flv"]);
            Assert.Equal(Player, entries["JarisFLVPlayer.swf"]);
            // The size is never changed in this test, so the page must carry the 640x480 default
            // in both tags.
            Page(entries, "clip.html", "source=clip.v1.flv&type=video&streamtype=file&autostart=false&hardwarescaling", "width=\"640\"", "height=\"480\"");
        }

        [Fact]
        public void ThumbnailTurnsAutostartOffAndGoesIntoThePackage()
        {
            Session session = new Session();
            string video = session.File("clip.flv"), thumb = session.File("thumb.jpg");
            // Checking the thumbnail box forces autostart to false and locks its group. Unchecking
            // it sets autostart back to true and unlocks the group, and the whole sequence is
            // checked.
            session.Do(s => s.Get<CheckBox>("chkThumbnail").Checked = true)
                .Do(s => Assert.True(s.Get<Label>("lblThumbnail").Enabled && s.Get<TextBox>("txtThumbPath").Enabled && s.Get<Button>("btnThumbBrowse").Enabled))
                .Do(s => Assert.True(s.Get<RadioButton>("radAutostartFalse").Checked && !s.Get<GroupBox>("grpAutoStart").Enabled))
                .Do(s => s.Get<CheckBox>("chkThumbnail").Checked = false)
                .Do(s => Assert.True(s.Get<RadioButton>("radAutostartTrue").Checked && s.Get<GroupBox>("grpAutoStart").Enabled && !s.Get<TextBox>("txtThumbPath").Enabled))
                .Do(s => s.Get<CheckBox>("chkThumbnail").Checked = true)
                .Browse("btnThumbBrowse", thumb)
                .Browse("btnBrowseVideo", video);
            string zip = session.Package("thumb.zip");
            session.Run();

            Dictionary<string, byte[]> entries = Session.Read(zip);
            Assert.Equal(File.ReadAllBytes(thumb), entries["thumb.jpg"]);
            // The thumbnail goes into the page as the poster, right after autostart=false.
            Page(entries, "clip.html", "autostart=false&poster=thumb.jpg&hardwarescaling");
        }

        [Fact]
        public void LogoGoesIntoThePackageWithItsPositionAndAlpha()
        {
            Session session = new Session();
            string video = session.File("clip.flv"), logo = session.File("logo.png");
            // Setting Value raises no Scroll event, so OnScroll is called through reflection to
            // make the form update the alpha label.
            session.Do(s => s.Get<CheckBox>("chkLogo").Checked = true)
                .Do(s => Assert.True(new[] { "lblLogo", "txtLogoPath", "btnBrowseLogo", "tbAlpha", "grpPosition" }.All(name => s.Get<Control>(name).Enabled)))
                .Do(s => { TrackBar alpha = s.Get<TrackBar>("tbAlpha"); alpha.Value = 75; typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(alpha, new object[] { System.EventArgs.Empty }); })
                .Do(s => Assert.Equal("75", s.Get<Label>("lblAlphaValue").Text))
                .Click("radBottomLeft")
                .Browse("btnBrowseLogo", logo)
                .Browse("btnBrowseVideo", video);
            string zip = session.Package("logo.zip");
            session.Run();

            Dictionary<string, byte[]> entries = Session.Read(zip);
            Assert.Equal(File.ReadAllBytes(logo), entries["logo.png"]);
            // The page must carry the position picked with radBottomLeft and the alpha of 75 in
            // the order shown, with logowidth=130 before hardwarescaling.
            Page(entries, "clip.html", "autostart=true&logo=logo.png&logoposition=bottom left&alphalogo=75&logowidth=130&hardwarescaling");
        }

        [Fact]
        public void AspectRatioSwitchesTheSizesAndTheSizeSetsThePage()
        {
            Session session = new Session();
            string video = session.File("clip.flv");
            // Each aspect button fills the size list again and picks its own default. 16:9 picks
            // 1280x720, 3:2 picks 720x480 and 4:3 picks 512x384.
            session.Click("rad169")
                .Do(s => Assert.Equal(new[] { "720x405", "1280x720", "1920x1080" }, Items(s.Get<ComboBox>("cboVideoSize"))))
                .Do(s => Assert.Equal("1280x720", s.Get<ComboBox>("cboVideoSize").Text))
                .Click("rad32")
                .Do(s => Assert.Equal(new[] { "384x240", "720x480" }, Items(s.Get<ComboBox>("cboVideoSize"))))
                .Do(s => Assert.Equal("720x480", s.Get<ComboBox>("cboVideoSize").Text))
                .Click("rad43")
                .Do(s => Assert.Equal("512x384", s.Get<ComboBox>("cboVideoSize").Text))
                .Browse("btnBrowseVideo", video);
            string picked = session.Package("picked.zip");
            // "widex600" has a width that is not a number, so the page falls back to a width of
            // 640 while keeping the height of 600.
            session.Do(s => s.Get<ComboBox>("cboVideoSize").Text = "widex600");
            string typed = session.Package("typed.zip");
            // The typed size is focused and fully selected, and the page must still use it:
            // 800x600.
            session.Do(s => { ComboBox size = s.Get<ComboBox>("cboVideoSize"); size.Text = "800x600"; size.Focus(); size.SelectAll(); });
            string highlighted = session.Package("highlighted.zip");
            // The three Package calls only queue steps, and this single Run plays them one after
            // another in the same window.
            session.Run();

            Page(Session.Read(picked), "clip.html", "width=\"512\"", "height=\"384\"");
            Page(Session.Read(typed), "clip.html", "width=\"640\"", "height=\"600\"");
            Page(Session.Read(highlighted), "clip.html", "width=\"800\"", "height=\"600\"");
        }

        [Fact]
        public void PackageRefusesMissingFileNames()
        {
            Session session = new Session();
            string video = session.File("clip.flv");
            // Each click fails in turn because of the empty video path, then the empty thumbnail
            // path, then the empty logo path. Each time only the "Filename Required" message
            // appears and no Save dialog.
            session.Click("btnPackage").Message("Filename Required")
                .Do(s => s.Get<TextBox>("txtVideoPath").Text = video)
                .Do(s => s.Get<CheckBox>("chkThumbnail").Checked = true)
                .Click("btnPackage").Message("Filename Required")
                .Do(s => s.Get<CheckBox>("chkThumbnail").Checked = false)
                .Do(s => s.Get<CheckBox>("chkLogo").Checked = true)
                .Click("btnPackage").Message("Filename Required")
                .Wait(s => s.Get<Button>("btnPackage").Enabled && s.Get<Button>("btnClose").Enabled)
                .Do(s => Assert.Single(Application.OpenForms))
                .Run();
            // Only the video file is in the folder afterwards, which shows that none of the
            // refused clicks wrote a zip.
            Assert.Equal(new[] { video }, Directory.GetFiles(session.Folder));
        }

        [Fact]
        public void TypedPathsNameTheEntriesAndThePage()
        {
            Session session = new Session();
            // The typed paths replace the browsed one, and every entry and the page's name come
            // from the typed video.
            string browsed = session.File("browsed.flv"), video = session.File("typed.flv"), thumb = session.File("thumb.jpg"), logo = session.File("logo.png");
            session.Browse("btnBrowseVideo", browsed)
                .Do(s => s.Get<TextBox>("txtVideoPath").Text = video)
                .Do(s => { s.Get<CheckBox>("chkThumbnail").Checked = true; s.Get<TextBox>("txtThumbPath").Text = thumb; })
                .Do(s => { s.Get<CheckBox>("chkLogo").Checked = true; s.Get<TextBox>("txtLogoPath").Text = logo; });
            string zip = session.Package("typed.zip");
            session.Run();

            Dictionary<string, byte[]> entries = Session.Read(zip);
            // The logo entry comes before the thumbnail entry.
            Assert.Equal(new[] { "typed.html", "typed.flv", "JarisFLVPlayer.swf", "logo.png", "thumb.jpg" }, entries.Keys);
            Assert.Equal(File.ReadAllBytes(video), entries["typed.flv"]);
            Page(entries, "typed.html", "source=typed.flv&", "&poster=thumb.jpg&logo=logo.png&");
        }

        [Fact]
        public void SizeWithoutAnXFallsBackToTheDefaultHeight()
        {
            Session session = new Session();
            string video = session.File("clip.flv");
            // "800" has no x, so 800 becomes the width and the height falls back to 480.
            session.Do(s => { s.Get<TextBox>("txtVideoPath").Text = video; s.Get<ComboBox>("cboVideoSize").Text = "800"; });
            string zip = session.Package("size.zip");
            session.Run();

            Page(Session.Read(zip), "clip.html", "width=\"800\"", "height=\"480\"");
        }

        [Fact]
        public void FailedPackageShowsTheErrorAndNoDoneMessage()
        {
            Session session = new Session();
            string video = session.File("clip.flv");
            // The thumbnail path points to a file that does not exist, so packaging shows "Error".
            // The Wait also ends if a second window opens, so that Assert.Single fails at once
            // instead of the script running out of time.
            session.Do(s => s.Get<TextBox>("txtVideoPath").Text = video)
                .Do(s => { s.Get<CheckBox>("chkThumbnail").Checked = true; s.Get<TextBox>("txtThumbPath").Text = Path.Combine(s.Folder, "missing.jpg"); })
                .Click("btnPackage").Answer("Save", Path.Combine(session.Folder, "failed.zip"))
                .Message("Error")
                .Wait(s => s.Get<Button>("btnPackage").Enabled && s.Get<Button>("btnClose").Enabled || Application.OpenForms.Count > 1)
                .Do(s => Assert.Single(Application.OpenForms))
                .Run();
        }
    }
}
