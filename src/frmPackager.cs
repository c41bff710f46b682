/*
 * Packages an FLV video, a player movie held in the program's resources, a generated HTML page
 * and, optionally, a logo and a thumbnail image into one zip archive. The browse buttons fill the
 * path boxes. The check boxes enable the optional inputs. The aspect radio buttons refill the size
 * combo with preset sizes. On Package, the click handler checks the boxes and parses width and
 * height from the combo text. It then builds one page whose object and embed tags carry the same
 * size and flashvars, and writes the entries in the order page, video, player, logo, thumbnail.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ICSharpCode.SharpZipLib.Zip;

namespace JarisFLVPackager
{
    public partial class frmPackager : Form
    {
        /// <summary>
        /// Bare file name of the video, without folders. It is set on browse and reset from the
        /// path box on every package run, then used as the zip entry name, the source flashvar and
        /// the base of the page name.
        /// </summary>
        private string strVideoFile;
        /// <summary>
        /// Bare thumbnail file name, used as the poster flashvar and the thumbnail entry name.
        /// </summary>
        private string strThumbFile;
        /// <summary>
        /// Bare logo file name, used as the logo flashvar and the logo entry name.
        /// </summary>
        private string strLogoFile;
        /// <summary>
        /// Width and height are held in text boxes that the constructor creates but never adds to
        /// Controls, so they are never shown. They only carry strings from the size parsing to the
        /// page builder.
        /// </summary>
        private TextBox txtWidth;
        private TextBox txtHeight;
        /// <summary>
        /// Reused for each archive entry in turn, so after a run it holds only the last entry
        /// written.
        /// </summary>
        private ZipEntry entry;

        /// <summary>
        /// Preset sizes for each aspect ratio. Each list needs at least two items because the
        /// aspect handler selects index 1, and the 4:3 list needs at least three because Load
        /// selects index 2.
        /// </summary>
        private string[] strAspectOptions43 = new string[] { "320x240", "512x384", "640x480", "720x540" };
        private string[] strAspectOptions32 = new string[] { "384x240", "720x480" };
        private string[] strAspectOptions169 = new string[] { "720x405", "1280x720", "1920x1080" };
        /// <summary>
        /// Separator for "WIDTHxHEIGHT" strings, so "1280x720" splits into "1280" and "720".
        /// </summary>
        private string[] strDimensionDelimiter = new string[] { "x" };

        public frmPackager()
        {
            InitializeComponent();
            txtWidth = new TextBox();
            txtHeight = new TextBox();
        }

        private void tbAlpha_Scroll(object sender, EventArgs e)
        {
            // The designer gives the trackbar a range of 0 to 100, starting at 30. The page reads
            // tbAlpha.Value directly, so this label is display only.
            lblAlphaValue.Text = tbAlpha.Value.ToString();
        }

        private void btnBrowseVideo_Click(object sender, EventArgs e)
        {
            // openFileDialog1 is shared by all three browse buttons, so each button sets its own
            // Filter before showing the dialog.
            openFileDialog1.DefaultExt = "flv";
            openFileDialog1.Filter = "Flash Video (*.flv)|*.flv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtVideoPath.Text = openFileDialog1.FileName;
                // This value is replaced by Path.GetFileName of the box when packaging, so a path
                // typed by hand works as well as a browsed one.
                strVideoFile = openFileDialog1.SafeFileName;
            }
        }

        private void btnThumbBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "JPEG Image (*.jpg)|*.jpg|PNG Image (*.png)|*.png|GIF Image (*.gif)|*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtThumbPath.Text = openFileDialog1.FileName;
                strThumbFile = openFileDialog1.SafeFileName;
            }
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "JPEG Image (*.jpg)|*.jpg|PNG Image (*.png)|*.png|GIF Image (*.gif)|*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLogoPath.Text = openFileDialog1.FileName;
                strLogoFile = openFileDialog1.SafeFileName;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void btnPackage_Click(object sender, EventArgs e)
        {
            // The controls are disabled and the message shown before any check. No branch returns
            // early, so validation failures and a cancelled save also reach the restore at the
            // end.
            lblProcessingMsg.Visible = true;
            btnPackage.Enabled = false;
            btnClose.Enabled = false;
            saveFileDialog1.DefaultExt = "zip";
            saveFileDialog1.Filter = "Compressed Files (*.zip)|*.zip";

            // The checks run in order, so one click reports at most one missing name. Only an
            // empty box is rejected: a path to a missing file passes here and fails at
            // File.OpenRead inside the try, which reports it.
            if (txtVideoPath.Text == "")
            {
                MessageBox.Show("You must choose a video file.",
                    "Filename Required");
            }
            else if (chkThumbnail.Checked == true && txtThumbPath.Text == "")
            {
                MessageBox.Show("If you choose to include a Thumbnail, you must provide a thumbnail image file.",
                    "Filename Required");
            }
            else if (chkLogo.Checked == true && txtLogoPath.Text == "")
            {
                MessageBox.Show("If you choose to include a Logo, you must provide a logo image file.",
                    "Filename Required");
            }
            else
            {
                // The page and the entries use the bare file names of the paths in the boxes,
                // whether they were browsed or typed.
                strVideoFile = Path.GetFileName(txtVideoPath.Text);
                // An empty box gives an empty name. The thumbnail and logo names are only used
                // when their check box is checked.
                strThumbFile = Path.GetFileName(txtThumbPath.Text);
                strLogoFile = Path.GetFileName(txtLogoPath.Text);

                // The combo text may have been typed or picked, and may be highlighted, so it is
                // always parsed here. Text without an "x" leaves only index 0, so the height is
                // left blank and falls back to 480 below.
                string[] SizeDims = cboVideoSize.Text.Split(strDimensionDelimiter, StringSplitOptions.None);
                // Split always returns at least one element, so index 0 always exists. "720x540"
                // gives "720" and "540", while "800" gives "800" and a blank height.
                txtWidth.Text = SizeDims[0];
                txtHeight.Text = SizeDims.Length > 1 ? SizeDims[1] : "";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // File.Create below replaces any existing file at this name.
                    string ZipFileName = saveFileDialog1.FileName;
                    // Get a name to write the html page as from the video name, changing the .flv to .html
                    string[] tmpParses;
                    string[] strDelim = new string[] { "." };
                    // Only the text before the first dot is kept. "my.clip.flv" gives "my.html",
                    // and a name with no dot gives the whole name plus ".html".
                    tmpParses = strVideoFile.Split(strDelim, StringSplitOptions.None);
                    string strHTMLFilename = tmpParses[0] + ".html";

                    string strHTMLPage = "<html><head><title></title><style type=\"text/css\"><!--\n";
                    strHTMLPage = strHTMLPage + "a:link {color: #ddddff;}a:visited {color: #ffdddd;}a:active {color: #ddffdd;}a:hover {background-color: #eeeeff;color:#0000dd;}\n";
                    strHTMLPage = strHTMLPage + "-->\n</style></head><body style=\"background:#000;color:#fff;\"><p align=\"center\"><object classid=\"clsid:D27CDB6E-AE6D-11cf-96B8-444553540000\" codebase=\"http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=10,0,45,2\"";

                    // An empty or non-numeric width falls back to 640. For example, combo text
                    // "wide" gives a width of 640 and a blank height, which becomes 480.
                    if (txtWidth.Text == "" || !Information.IsNumeric(txtWidth.Text))
                        strHTMLPage = strHTMLPage + " width=\"640\" ";
                    else
                        strHTMLPage = strHTMLPage + " width=\"" + txtWidth.Text + "\" ";

                    if (txtHeight.Text == "" || !Information.IsNumeric(txtHeight.Text))
                        strHTMLPage = strHTMLPage + " height=\"480\">";
                    else
                        strHTMLPage = strHTMLPage + " height=\"" + txtHeight.Text + "\">";

                    strHTMLPage = strHTMLPage + "\t<param name=\"allowFullscreen\" value=\"true\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"allowScriptAccess\" value=\"always\">\n";
                    // The page names the player by the fixed entry name that the player is written
                    // under below, so the two must match.
                    strHTMLPage = strHTMLPage + "\t<param name=\"movie\" value=\"JarisFLVPlayer.swf\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"bgcolor\" value=\"#000000\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"quality\" value=\"high\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"scale\" value=\"noscale\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"wmode\" value=\"opaque\">\n";
                    // File names are escaped so that spaces or ampersands don't break the
                    // query-style flashvars. For example, "my clip.flv" becomes "my%20clip.flv".
                    strHTMLPage = strHTMLPage + "\t<param name=\"flashvars\" value=\"source=" + Uri.EscapeDataString(strVideoFile) + "&type=video&streamtype=file&autostart=";
                    // Including a thumbnail forces the No button through
                    // chkThumbnail_CheckedChanged, so a page with a poster always gets
                    // autostart=false.
                    if (radAutostartTrue.Checked == true) strHTMLPage = strHTMLPage + "true";
                    else strHTMLPage = strHTMLPage + "false";

                    if (chkThumbnail.Checked == true)
                    {
                        strHTMLPage = strHTMLPage + "&poster=" + Uri.EscapeDataString(strThumbFile);
                    }
                    if (chkLogo.Checked == true)
                    {
                        strHTMLPage = strHTMLPage + "&logo=" + Uri.EscapeDataString(strLogoFile);
                        // The four position buttons share grpPosition, so one is checked. Any case
                        // not matched earlier falls through to bottom right.
                        if (radTopLeft.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=top left";
                        else if (radTopRight.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=top right";
                        else if (radBottomLeft.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=bottom left";
                        else
                            strHTMLPage = strHTMLPage + "&logoposition=bottom right";

                        // Alpha is the trackbar's integer, from 0 to 100. The logo width is fixed
                        // at 130.
                        strHTMLPage = strHTMLPage + "&alphalogo=" + tbAlpha.Value.ToString() + "&logowidth=130";
                    }
                    strHTMLPage = strHTMLPage + "&hardwarescaling=false&darkcolor=000000&brightcolor=4c4c4c&controlcolor=FFFFFF&hovercolor=67A8C1\">\n";
                    strHTMLPage = strHTMLPage + "\t<param name=\"seamlesstabbing\" value=\"false\">\n";
                    // The embed tag repeats the object tag's size and flashvars. Any change to the
                    // values above must be mirrored here and from 680 on so that both tags stay
                    // the same.
                    strHTMLPage = strHTMLPage + " \t<embed type=\"application/x-shockwave-flash\" pluginspage=\"http://www.adobe.com/shockwave/download/index.cgi?P1_Prod_Version=ShockwaveFlash\" ";
                    if (txtWidth.Text == "" || !Information.IsNumeric(txtWidth.Text))
                        strHTMLPage = strHTMLPage + " width=\"640\"";
                    else
                        strHTMLPage = strHTMLPage + " width=\"" + txtWidth.Text + "\" ";


                    if (txtHeight.Text == "" || !Information.IsNumeric(txtHeight.Text))
                        strHTMLPage = strHTMLPage + " height=\"480\" ";
                    else
                        strHTMLPage = strHTMLPage + " height=\"" + txtHeight.Text + "\" ";


                    strHTMLPage = strHTMLPage + " src=\"JarisFLVPlayer.swf\" allowfullscreen=\"true\" allowscriptaccess=\"always\" bgcolor=\"#000000\" quality=\"high\" scale=\"noscale\" wmode=\"opaque\" ";

                    strHTMLPage = strHTMLPage + " flashvars=\"source=" + Uri.EscapeDataString(strVideoFile) + "&type=video&streamtype=file&autostart=";
                    if (radAutostartTrue.Checked == true) strHTMLPage = strHTMLPage + "true";
                    else strHTMLPage = strHTMLPage + "false";
                    if (chkThumbnail.Checked == true)
                    {
                        strHTMLPage = strHTMLPage + "&poster=" + Uri.EscapeDataString(strThumbFile);
                    }
                    if (chkLogo.Checked == true)
                    {
                        strHTMLPage = strHTMLPage + "&logo=" + Uri.EscapeDataString(strLogoFile);
                        if (radTopLeft.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=top left";
                        else if (radTopRight.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=top right";
                        else if (radBottomLeft.Checked == true)
                            strHTMLPage = strHTMLPage + "&logoposition=bottom left";
                        else
                            strHTMLPage = strHTMLPage + "&logoposition=bottom right";

                        strHTMLPage = strHTMLPage + "&alphalogo=" + tbAlpha.Value.ToString() + "&logowidth=130";

                    }
                    strHTMLPage = strHTMLPage + "&hardwarescaling=false&darkcolor=000000&brightcolor=4c4c4c&controlcolor=FFFFFF&hovercolor=67A8C1\">\n";
                    strHTMLPage = strHTMLPage + "\t  <noembed></noembed></embed></object></body></html>";
                    // The page is encoded as UTF-8 and wrapped in a stream so it can go through
                    // the same buffered copy loop as the files.
                    MemoryStream myStringStream = new MemoryStream(Encoding.UTF8.GetBytes(strHTMLPage));

                    try
                    {
                        // Disposing the zip stream also closes the file stream it wraps. If
                        // anything throws, the catch reports it, and the part of the file written
                        // so far stays on disk.
                        using (ZipOutputStream s = new ZipOutputStream(File.Create(ZipFileName)))
                        {
                            s.SetLevel(9); // 0 - store only to 9 - means best compression
                            // One 4 KB buffer is reused for the copy of every entry.
                            byte[] bbuffer = new byte[4096];
                            // The entry is named after the page and stamped with the current time.
                            // Each entry below follows the same create, stamp and PutNextEntry
                            // steps before its bytes are written.
                            entry = new ZipEntry(strHTMLFilename);
                            entry.DateTime = DateTime.Now;

                            s.PutNextEntry(entry);

                            // Write the HTML file

                            int sourceBytes;
                            do
                            {
                                // Each pass copies up to 4096 bytes. The last pass reads 0 and
                                // writes an empty slice before the loop ends, so a 10000-byte page
                                // takes passes of 4096, 4096, 1808 and 0.
                                sourceBytes = myStringStream.Read(bbuffer, 0, bbuffer.Length);
                                s.Write(bbuffer, 0, sourceBytes);
                            } while (sourceBytes > 0);

                            // Close this particular stream since we are done and have to do the next file

                            myStringStream.Close();

                            // Ok, we have the html page, now we have to add the video

                            entry = new ZipEntry(strVideoFile);
                            entry.DateTime = DateTime.Now;
                            s.PutNextEntry(entry);

                            // The video is read from the full path in the box, while its entry
                            // uses the bare name, so the archive has no folders.
                            using (FileStream fs = File.OpenRead(txtVideoPath.Text))
                            {
                                int vidsourcebyte;
                                do
                                {
                                    vidsourcebyte = fs.Read(bbuffer, 0, bbuffer.Length);
                                    s.Write(bbuffer, 0, vidsourcebyte);
                                } while (vidsourcebyte > 0);
                            }

                            // This fixed name matches the movie param and the embed src written
                            // into the page.
                            entry = new ZipEntry("JarisFLVPlayer.swf");
                            entry.DateTime = DateTime.Now;
                            // The player bytes come from the program's resources as one array and
                            // are written in a single call, not through the buffer.
                            s.PutNextEntry(entry);

                            // Write FLV Player
                            s.Write(JarisFLVPackager.Properties.Resources.JarisFLVPlayer, 0, JarisFLVPackager.Properties.Resources.JarisFLVPlayer.Length);

                            // Now there might be two more files we have to include

                            if (chkLogo.Checked == true)
                            {

                                // Ok, we have the video and player, now we have to add the logo
                                entry = new ZipEntry(strLogoFile);
                                entry.DateTime = DateTime.Now;
                                s.PutNextEntry(entry);

                                // The logo is read from the full path in its box.
                                using (FileStream fs = File.OpenRead(txtLogoPath.Text))
                                {
                                    int logosourcebyte;
                                    do
                                    {
                                        logosourcebyte = fs.Read(bbuffer, 0, bbuffer.Length);
                                        s.Write(bbuffer, 0, logosourcebyte);
                                    } while (logosourcebyte > 0);
                                }
                            }

                            // And the Thumbnail, if the user indicated they wanted it.....

                            if (chkThumbnail.Checked == true)
                            {
                                // The thumbnail entry comes after the logo, giving the archive
                                // order page, video, player, logo, thumbnail.
                                entry = new ZipEntry(strThumbFile);
                                entry.DateTime = DateTime.Now;
                                s.PutNextEntry(entry);

                                using (FileStream fs = File.OpenRead(txtThumbPath.Text))
                                {
                                    int thumbsourcebyte;
                                    do
                                    {
                                        thumbsourcebyte = fs.Read(bbuffer, 0, bbuffer.Length);
                                        s.Write(bbuffer, 0, thumbsourcebyte);
                                    } while (thumbsourcebyte > 0);
                                }
                            }
                            // Finish/Close arent needed strictly as the using statement does this automatically

                            // Finish is important to ensure trailing information for a Zip file is appended.  Without this
                            // the created file would be invalid.
                            s.Finish();

                            // Close is important to wrap things up and unlock the file.
                            s.Close();
                        }

                        // This shows only after the using block has completed without an
                        // exception.
                        MessageBox.Show("Zip file successfully created at " + saveFileDialog1.FileName + ".",
                            "Done");
                    }
                    catch (Exception exc)
                    {
                        // No need to rethrow the exception as for our purposes its handled.
                        Console.WriteLine("Exception during processing {0}", exc);
                        // The message box shows only exc.Message; the full exception is written to
                        // the console.
                        MessageBox.Show("The zip file could not be created: " + exc.Message, "Error");
                    }
                }
            }

            // The restore runs after success, failure, a cancelled save or a validation message
            // alike.
            lblProcessingMsg.Visible = false;
            btnPackage.Enabled = true;
            btnClose.Enabled = true;
        }

        private void chkThumbnail_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the boxes keeps their text. Packaging goes by chkThumbnail.Checked, not by
            // whether the boxes are enabled.
            lblThumbnail.Enabled = chkThumbnail.Checked;
            txtThumbPath.Enabled = chkThumbnail.Checked;
            btnThumbBrowse.Enabled = chkThumbnail.Checked;
            // Checking the box forces autostart to No and locks the group. Unchecking it forces
            // Yes, so any earlier choice of No is lost.
            radAutostartTrue.Checked = !chkThumbnail.Checked;
            radAutostartFalse.Checked = chkThumbnail.Checked;
            grpAutoStart.Enabled = !chkThumbnail.Checked;
        }

        private void chkLogo_CheckedChanged(object sender, EventArgs e)
        {
            // As with the thumbnail, disabled logo controls keep their values, and packaging tests
            // only chkLogo.Checked.
            lblLogo.Enabled = chkLogo.Checked;
            lblAlphaLabel.Enabled = chkLogo.Checked;
            lblAlphaValue.Enabled = chkLogo.Checked;
            txtLogoPath.Enabled = chkLogo.Checked;
            tbAlpha.Enabled = chkLogo.Checked;
            btnBrowseLogo.Enabled = chkLogo.Checked;
            grpPosition.Enabled = chkLogo.Checked;
        }

        private void frmPackager_Load(object sender, EventArgs e)
        {
            // The list is filled with the 4:3 presets to match the default rad43. Index 2 selects
            // "640x480", the same size the page uses as its fallback.
            cboVideoSize.Items.Clear();
            foreach (string s in strAspectOptions43)
            {
                cboVideoSize.Items.Add(s);
            }
            cboVideoSize.SelectedIndex = 2;
            txtWidth.Text = "640";
            txtHeight.Text = "480";
        }

        /// <summary>
        /// The Items.Count check skips any run while the list is empty.
        /// </summary>
        private void cboVideoSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedText is the highlighted part of the edit text, not the chosen item, so this
            // branch can be skipped after a pick. Packaging parses Text in any case.
            if (cboVideoSize.Items.Count > 0 && cboVideoSize.SelectedText != "")
            {
                string[] SizeDims = cboVideoSize.SelectedText.Split(strDimensionDelimiter, StringSplitOptions.None);
                txtWidth.Text = SizeDims[0];
                txtHeight.Text = SizeDims[1];
            }
        }

        private void radAspectRatio_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired only to rad32 and rad169. Radio buttons also raise
            // CheckedChanged when they lose their check, so choosing 4:3 runs it through the
            // button being unchecked. The list is rebuilt from whichever button is checked at that
            // moment.
            cboVideoSize.Items.Clear();
            if (rad43.Checked)
            {
                foreach (string s in strAspectOptions43)
                {
                    cboVideoSize.Items.Add(s);
                }
            }
            else if (rad32.Checked)
            {
                foreach (string s in strAspectOptions32)
                {
                    cboVideoSize.Items.Add(s);
                }
            }
            else
            {
                foreach (string s in strAspectOptions169)
                {
                    cboVideoSize.Items.Add(s);
                }
            }
            // Index 1 picks the second preset of the list just loaded: "512x384" for 4:3,
            // "720x480" for 3:2, or "1280x720" for 16:9.
            cboVideoSize.SelectedIndex = 1;
        }
    }
}
