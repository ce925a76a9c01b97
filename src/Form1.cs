/*
 * Loads one picture, by a file dialog or by dropping a file on the picture box, keeps it in
 * gBitmapSourcePic, and applies pixel effects to whatever pictureBox1 currently shows. Most effect
 * handlers read pictureBox1.Image as a Bitmap, build a new bitmap or a copy pixel by pixel with
 * GetPixel and SetPixel, and assign it back, so effects stack until the reload button shows the
 * stored source bitmap again. Some handlers also draw straight onto the box through
 * CreateGraphics, and the blinds and mosaic handlers reveal their result step by step. Saving
 * writes the displayed image in a format picked from the file extension. When the form closes, a
 * pending update.exe.new beside the program replaces update.exe, which is then started if present.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace PictureColorHandler
{
    /// <summary>
    /// Form1 的摘要说明。
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Gets its welcome text in Form1_Load; no other code here changes it.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// InitializeComponent sets StretchImage, so the bitmap is scaled to fit the box on screen,
        /// while every effect works on the bitmap's own pixel size.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        #region 读取源图片
        /// <summary>
        /// Holds the last picture loaded from disk. No effect handler writes into it: each either
        /// builds a new bitmap or works on a clone and then replaces pictureBox1.Image, so
        /// btnReload_Click can show this original again.
        /// </summary>
        private Bitmap gBitmapSourcePic;
        #endregion 读取源图片

        /// <summary>
        /// After a load this shows a fixed prefix followed by the file's full path;
        /// btnSaveNewPic_Click takes its default file name from the end of this text.
        /// </summary>
        private System.Windows.Forms.Label label1;
        #region 保存图片
        private System.Windows.Forms.Button btnSaveNewPic;
        #endregion 保存图片
        
        #region 图片操作相关的按钮
        private System.Windows.Forms.Button btnFanSe;
        private System.Windows.Forms.Button btnHeiBai;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls; the drop permission and the status text are set later in
        /// Form1_Load.
        /// </summary>
        public Form1()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 加载程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // AllowDrop is turned on here rather than in InitializeComponent; without it the
            // DragEnter and DragDrop handlers on the picture box are never raised.
            pictureBox1.AllowDrop = true;
            toolStripStatusLabel1.Text = "欢迎使用海鸥轻量级图片颜色处理大师！";
        }
        #endregion 图片操作相关的按钮
        #region 关闭窗体时候自动更新程序中关机软件
        /// <summary>
        /// Runs the update step on every close request before the window goes away; the close
        /// itself is never cancelled here.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
             StartUpdate();
        }

        /// <summary>
        /// Works in the program's start-up folder: RenameNewFile first swaps in a pending
        /// update.exe.new, then update.exe is started minimized with a fixed argument text if it
        /// exists. The rename must come first so that the newly placed file is the one launched.
        /// </summary>
        protected void StartUpdate()
        {
            string currdir = Application.StartupPath;

            string filename = currdir + "\\update.exe";

            RenameNewFile("update.exe");

            // When no update.exe is there even after the rename, nothing is launched and closing
            // goes on quietly.
            if (!File.Exists(filename))
            {
                return;
            }

            //执行自动更新关机软件到目录。
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = filename;
            // The argument is a fixed text passed unchanged to update.exe; how it is read is
            // decided by that program.
            startInfo.Arguments = "电脑自动关机软件:AutoShutdown";
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            // Setting the working directory to the program folder makes relative paths used by the
            // launched process resolve there rather than in the current directory.
            startInfo.WorkingDirectory = currdir;
            try
            {
                // A Win32Exception, such as when the file cannot be started, is swallowed so
                // closing the form is not interrupted; other exception types are not caught here.
                Process.Start(startInfo);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        /// <summary>
        /// Replaces sFileName in the start-up folder by the file of the same name plus ".new", e.g.
        /// update.exe.new becomes update.exe. If no .new file exists nothing changes; if the target
        /// is missing the .new file is simply moved; otherwise the target is deleted first, because
        /// FileInfo.MoveTo throws when the destination already exists.
        /// </summary>
        protected void RenameNewFile(string sFileName)
        {
            //sFileName= update.exe
            string sFileNameNew;
            sFileNameNew = sFileName + ".new";
            if (!File.Exists(Application.StartupPath + "\\" + sFileNameNew)) return;

            bool bFileExists;
            bFileExists = File.Exists(Application.StartupPath + "\\" + sFileName);

            string currdir = Application.StartupPath;
            string filename = currdir + "\\" + sFileName;


            string filenameNew = currdir + "\\" + sFileNameNew;
            if (!bFileExists)
            {
                //直接重命
                FileInfo fi = new FileInfo(filenameNew);
                fi.MoveTo(filename);
                return;
            }

            // Delete has to run before MoveTo, since MoveTo will not overwrite an existing
            // update.exe.
            System.IO.File.Delete(filename);
            FileInfo fi2 = new FileInfo(filenameNew);
            fi2.MoveTo(filename);
        }


        #endregion 关闭窗体时候自动检查是否有新版本


        #region 链接至帮助页面：
        /// <summary>
        /// 展示帮助窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 帮助HToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Shown modeless with this form as owner, so it stays above the main window and closes
            // with it; every click opens another About window.
            About aboutForm1 = new About();
            aboutForm1.Owner = this;
            aboutForm1.Show();
        }
        #endregion 

        /// <summary>
        /// 图像框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            // Any click on the box opens the dialog, so clicking after applying effects offers to
            // replace the picture with a new file.
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();

            // The first entry lists all the raster extensions together and is the one selected by
            // default; the later entries narrow the view to one format. WMF appears only in its
            // own entry, not in the combined first one.
            dlg.Filter = "Image files (JPeg,Png,Gif,Bmp,tif,tiff, etc.)|*" +
                            ".jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff" +
                            "|JPEG(*.JPG;*JPEG;*JPE;*JFIF)|*.jpg" +
                            "|位图(*BMP)|*.bmp" +
                            "|PNG(*.PNG)|*.png" +
                            "|GIF(*.GIF)|*.gif" +
                            "|Tiff files (*.tif;*.tiff)|*.tif;*.tiff" +
                            "|Windows Metafile Format(*.WMF)|*.wmf";

            // This puts the current directory back after the dialog closes.
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string sFileName = dlg.FileName;
                if (System.IO.File.Exists(sFileName))
                {
                    // The new bitmap becomes both the stored source and the displayed image, so
                    // all effects applied to the previous picture are dropped. A file that cannot
                    // be read as an image throws here, and this handler has no catch.
                    gBitmapSourcePic = new Bitmap(sFileName);
                    pictureBox1.Image = gBitmapSourcePic;
                    label1.Text = "图片信息：" + sFileName;
                }
            }
        }
        #region 实现图像拖拽与图片的读取
        private void pictureBox1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops get an effect; for other data Effect stays None, the cursor shows
            // no-drop and DragDrop is not raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
        }

        private void pictureBox1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The FileDrop format gives an array of full paths, one per dropped item.
            string[] fd = (string[])e.Data.GetData(DataFormats.FileDrop);
            AddFileFromDragDrop(fd);
        }

        /// <summary>
        /// Walks the dropped paths in order and loads each existing file whose lower-cased
        /// extension is in the list, so "A.JPG" matches ".jpg" and, with several images dropped,
        /// the last one loaded stays shown. Files with other extensions are skipped without a
        /// message.
        /// </summary>
        private void AddFileFromDragDrop(string[] files)
        {
            string extString = "";
            foreach (string s in files)
            {
                //判断是否为目录，本操作只接受文件类型

                if (Directory.Exists(s))
                {
                    // A folder anywhere in the list ends the whole walk: files after it are
                    // ignored, while files before it have already been loaded.
                    return;
                }
                //添加文件时，判断文件是否存在。
                if (File.Exists(s))
                {
                    extString = System.IO.Path.GetExtension(s).ToLower();
                    // The list follows the open dialog's extensions and adds .jpe and .jfif.
                    if (extString == ".jpg"
                        || extString == ".jpeg"
                        || extString == ".jpe"
                        || extString == ".jfif"
                        || extString == ".png"
                        || extString == ".gif"
                        || extString == ".bmp"
                        || extString == ".tif"
                        || extString == ".tiff"
                        || extString == ".wmf"
                    )
                    {
                        // Same load as in pictureBox1_Click: stored source, displayed image and
                        // label are all replaced together.
                        gBitmapSourcePic = new Bitmap(s);
                        pictureBox1.Image = gBitmapSourcePic;
                        label1.Text = "图片信息：" + s;
                    }
                }
            }
        }
        #endregion 实现图像拖拽与图片的读取

        /// <summary>
        /// 恢复原图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReload_Click(object sender, System.EventArgs e)
        {
            // Shows the stored source bitmap again, dropping every effect applied since the last
            // load; before any picture is loaded this sets the image to null.
            pictureBox1.Image = gBitmapSourcePic;
        }

        #region 保存图片
        /// <summary>
        /// Saves whatever pictureBox1 shows, at the bitmap's own size rather than the stretched
        /// view. The encoder comes from the lower-cased extension of the chosen name; a name with
        /// no extension or with an extension outside the list writes nothing and shows no message.
        /// </summary>
        private void btnSaveNewPic_Click(object sender, System.EventArgs e)
        {
            if (pictureBox1.Image == null)
            {
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "图片保存";
            saveFileDialog1.Filter = "JPEG(*.JPG;*JPEG;*JPE;*JFIF)|*.jpg" +
                            "|位图BMP(*bmp)|*.bmp" +
                            "|PNG(*.png)|*.png" +
                            "|GIF(*.gif)|*.gif" +
                            "|Tiff files (*.tif;*.tiff)|*.tif;*.tiff" +
                            "|Windows Metafile Format(*.wmf)|*.wmf";
            // Path.GetFileName keeps what follows the last backslash of the label text, so a label
            // ending in \pics\a.png proposes a.png.
            string sDefaultFilename = Path.GetFileName(label1.Text);

            saveFileDialog1.FileName = sDefaultFilename;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveFileDialog1.FileName;
                if (FileName == "" || FileName == null)
                    return;
                // The typed extension decides the encoder, not the selected filter: choosing the
                // PNG filter but entering a.jpg writes JPEG.
                string extString = System.IO.Path.GetExtension(FileName).ToLower();
                if (extString != "")
                {
                    try
                    {
                        if (extString == ".jpg"
                            || extString == ".jpeg"
                            || extString == ".jpe"
                            || extString == ".jfif")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (extString == ".bmp")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        else if (extString == ".png")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else if (extString == ".gif")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        }
                        else if (extString == ".tif" || extString == ".tiff")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                        else if (extString == ".wmf")
                        {
                            pictureBox1.Image.Save(FileName, System.Drawing.Imaging.ImageFormat.Wmf);
                        }
                    }
                    catch (Exception)
                    {
                        // Every exception from Save leads to this same message, whatever its
                        // actual cause.
                        MessageBox.Show("保存图片失败！请检查是否有同名文件存在！", "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion 


        #region 图片颜色处理

        /// <summary>
        /// 底片反色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFanSe_Click(object sender, System.EventArgs e)
        {
            // Without this check pictureBox1.Image.Height would throw; most of the effects below
            // instead let that exception reach their catch, which shows its message.
            if (pictureBox1.Image == null)
            {
                return;
            }
            int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
            int picWidth = pictureBox1.Image.Width; //获取图形的宽度
            // The output is a new 32-bit ARGB bitmap of the same size; the source is only read, so
            // gBitmapSourcePic stays unchanged.
            Bitmap image1 = new Bitmap(picWidth, picHeight);
            Bitmap image2 = (Bitmap)pictureBox1.Image;
           
            for (int i = 0; i < picWidth; i++)
            {
                for (int j = 0; j < picHeight; j++)
                {
                    Color color1 = image2.GetPixel(i, j);
                    // Each channel is mirrored within 0..255, e.g. (200, 30, 0) becomes (55, 225,
                    // 255); Color.FromArgb with three values sets alpha to 255, so any
                    // transparency in the source is lost.
                    int r = 255 - color1.R;
                    int g = 255 - color1.G;
                    int b = 255 - color1.B;
                    image1.SetPixel(i, j, Color.FromArgb(r, g, b));
                }
            }
            pictureBox1.Image = image1;
        }

        /// <summary>
        /// 黑白效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHeiBai_Click(object sender, System.EventArgs e)
        {
            if (pictureBox1.Image == null)
            {
                return;
            }
            int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
            int picWidth = pictureBox1.Image.Width; //获取图形的宽度
            Bitmap image1 = new Bitmap(picWidth, picHeight);
            Bitmap image2 = (Bitmap)pictureBox1.Image;
            for (int i = 0; i < picWidth; i++)
            {
                for (int j = 0; j < picHeight; j++)
                {
                    Color color1 = image2.GetPixel(i, j);
                    int avg = 0;
                    int R = 0, G = 0, B = 0;
                    R = color1.R;
                    G = color1.G;
                    B = color1.B;
                    // wayFlag is a constant 2, so only case 2 runs; cases 0 and 1 are reached only
                    // if this value is changed.
                    int wayFlag = 2;//其他值可以用来实现不同的灰度化方法
                    switch (wayFlag)
                    {
                        case 0: avg = (R * G * B) / 3; break;
                        case 1:
                            {
                                // Case 1 takes the largest of the three channels as the grey
                                // level.
                                avg = R > G ? R : G;
                                avg = avg > B ? avg : B;
                                break;
                            }
                        case 2:
                            {
                                // Red weighs 0.7, green 0.2 and blue 0.1, each term truncated
                                // separately; e.g. (200, 100, 50) gives 140 + 20 + 5 = 165. The
                                // weights sum to 1, so the result stays within 0..255 (all 255
                                // gives 178 + 51 + 25 = 254).
                                avg = (int)(0.7 * R) + (int)(0.2 * G) + (int)(0.1 * B);
                                break;
                            }   

                    }
                    // Writing the same level to all three channels gives the grey; alpha becomes
                    // 255.
                    image1.SetPixel(i, j, Color.FromArgb(avg, avg, avg));
                }
            }
            pictureBox1.Image = image1;
        }
        #endregion 图片颜色处理

        #region 图片效果处理
        #region 柔化效果
        /// <summary>
        /// 柔化效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRouHua_Click(object sender, System.EventArgs e)
        {
            // Blurs with a 3 x 3 weighted average whose weights sum to 16, so dividing by 16
            // leaves a flat area unchanged. Only interior pixels are computed; the one-pixel
            // border of the new bitmap stays transparent black, because a new Bitmap starts with
            // all bytes zero. With no image shown the first line throws and the catch shows the
            // message.
            try
            {
                int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
                int picWidth = pictureBox1.Image.Width; //获取图形的宽度
                Bitmap image1 = new Bitmap(picWidth, picHeight);
                Bitmap image2 = (Bitmap)pictureBox1.Image;
                Color color;
                // idx is read in row order: k runs 0..8 while a steps over the rows (y offset) and
                // b over the columns (x offset).
                int[] idx = new int[] { 1, 2, 1, 2, 4, 2, 1, 2, 1 };
                for (int i = 1; i < picWidth - 1; i++)
                {
                    for (int j = 1; j < picHeight - 1; j++)
                    {
                        int newR = 0;
                        int newG = 0;
                        int newB = 0;
                        int k = 0;
                        for (int a = -1; a <= 1; a++)
                        {
                            for (int b = -1; b <= 1; b++)
                            {
                                color = image2.GetPixel(i + b, j + a);
                                newR += color.R * idx[k];
                                newG += color.G * idx[k];
                                newB += color.B * idx[k];
                                k++;
                            }
                        }
                        // Example: a centre and eight neighbours all with red 100 give 100 × 16 /
                        // 16 = 100; integer division truncates any remainder.
                        newR /= 16;
                        newG /= 16;
                        newB /= 16;
                        // With non-negative weights the sum divided by 16 already lies in 0..255,
                        // so these clamps change nothing unless idx is given negative weights.
                        newR = newR > 255 ? 255 : newR;
                        newR = newR < 0 ? 0 : newR;
                        newG = newG > 255 ? 255 : newG;
                        newG = newG < 0 ? 0 : newG;
                        newB = newB > 255 ? 255 : newB;
                        newB = newB < 0 ? 0 : newB;
                        image1.SetPixel(i, j, Color.FromArgb(newR, newG, newB));
                    }
                }
                pictureBox1.Image = image1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }
        #endregion 

        #region 浮雕效果
        /// <summary>
        /// 浮雕效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFuDiao_Click(object sender, System.EventArgs e)
        {
            // Embosses: each pixel becomes its difference from the pixel one step down and right,
            // shifted by 128 so equal colours turn mid grey. The last column and row have no such
            // neighbour and stay transparent black.
            try
            {
                int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
                int picWidth = pictureBox1.Image.Width; //获取图形的宽度
                Bitmap image1 = new Bitmap(picWidth, picHeight);
                Bitmap image2 = (Bitmap)pictureBox1.Image;
                Color color1, color2;
                for (int i = 0; i < picWidth - 1; i++)
                {
                    for (int j = 0; j < picHeight - 1; j++)
                    {
                        int newR = 0;
                        int newG = 0;
                        int newB = 0;

                        color1 = image2.GetPixel(i, j);
                        color2 = image2.GetPixel(i + 1, j + 1);
                        // Example: red 200 against 100 gives |200 − 100 + 128| = 228; 50 against
                        // 200 gives |−22| = 22. Math.Abs makes the lower clamps no-ops; only the
                        // upper one can act, e.g. 255 against 0 gives 383, clamped to 255.
                        newR = Math.Abs(color1.R - color2.R + 128);
                        newG = Math.Abs(color1.G - color2.G + 128);
                        newB = Math.Abs(color1.B - color2.B + 128);
                        if (newR > 255) newR = 255;
                        if (newR < 0) newR = 0;
                        if (newG > 255) newG = 255;
                        if (newG < 0) newG = 0;
                        if (newB > 255) newB = 255;
                        if (newB < 0) newB = 0;
                        image1.SetPixel(i, j, Color.FromArgb(newR, newG, newB));
                    }
                }
                pictureBox1.Image = image1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion 

        #region 锐化效果
        /// <summary>
        /// 锐化效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRuiHua_Click(object sender, System.EventArgs e)
        {
            // Sharpens: the centre weighs 9 and the eight neighbours −1 each, summing to 1, so
            // flat regions keep their colour while differences at edges grow. There is no
            // division, so the sum can leave 0..255 and the clamps below are needed; border pixels
            // stay transparent black as in the blur.
            try
            {
                int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
                int picWidth = pictureBox1.Image.Width; //获取图形的宽度
                Bitmap image1 = new Bitmap(picWidth, picHeight);
                Bitmap image2 = (Bitmap)pictureBox1.Image;
                Color color;
                int[] idx = new int[] { -1, -1, -1, -1, 9, -1, -1, -1, -1 };
                for (int i = 1; i < picWidth - 1; i++)
                {
                    for (int j = 1; j < picHeight - 1; j++)
                    {
                        int newR = 0;
                        int newG = 0;
                        int newB = 0;
                        int k = 0;
                        for (int a = -1; a <= 1; a++)
                        {
                            for (int b = -1; b <= 1; b++)
                            {
                                color = image2.GetPixel(i + b, j + a);
                                newR += color.R * idx[k];
                                newG += color.G * idx[k];
                                newB += color.B * idx[k];
                                k++;
                            }
                        }
                        // Example: a centre of 150 with all neighbours at 100 gives 9 × 150 − 800
                        // = 550, clamped to 255; a centre of 50 with the same neighbours gives
                        // −350, clamped to 0.
                        newR = newR > 255 ? 255 : newR;
                        newR = newR < 0 ? 0 : newR;
                        newG = newG > 255 ? 255 : newG;
                        newG = newG < 0 ? 0 : newG;
                        newB = newB > 255 ? 255 : newB;
                        newB = newB < 0 ? 0 : newB;
                        image1.SetPixel(i, j, Color.FromArgb(newR, newG, newB));
                    }
                }
                pictureBox1.Image = image1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

        }
        #endregion

        #region 雾化
        /// <summary>
        /// 雾化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWuHua_Click(object sender, System.EventArgs e)
        {
            // Fog: each interior pixel copies one found a random 0 to 18 steps down and right. The
            // same offset k % 19 is added to both coordinates, so every shift lies on the
            // diagonal; offsets past the edge are pinned to the last column or row, and the outer
            // border stays transparent black.
            try
            {
                int picHeight = pictureBox1.Image.Height;  //获取图形的高度 
                int picWidth = pictureBox1.Image.Width; //获取图形的宽度
                Bitmap image1 = new Bitmap(picWidth, picHeight);
                Bitmap image2 = (Bitmap)pictureBox1.Image;
                Color color;
                System.Random random = new System.Random();
                for (int i = 1; i < picWidth - 1; i++)
                {
                    for (int j = 1; j < picHeight - 1; j++)
                    {
                        // k lies in 0..123455; only its remainder k % 19, in 0..18, is used.
                        int k = random.Next(123456);
                        int newX = i + k % 19;
                        int newY = j + k % 19;
                        // Example: in a picture 100 wide, i = 95 with offset 10 gives 105, pinned
                        // to 99.
                        newX = (newX >= picWidth) ? picWidth - 1 : newX;
                        newY = (newY >= picHeight) ? picHeight - 1 : newY;
                        color = image2.GetPixel(newX, newY);
                        image1.SetPixel(i, j, color);
                    }
                }
                pictureBox1.Image = image1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 光照效果
        /// <summary>
        /// 光照效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGuangZhao_Click(object sender, System.EventArgs e)
        {
            // Lighting: brightens pixels inside a circle around the centre by up to 220 at the
            // middle, falling linearly to 0 at the radius. The image is first rescaled to the
            // box's Width and Height, so the result replaces the picture at that size whatever the
            // file's size was, and the box is redrawn after each column so the light appears to
            // spread.
            try
            {
                //清空整个 PictureBox 画板
                Graphics g = pictureBox1.CreateGraphics();
                g.Clear(Color.White);

                // new Bitmap(image, width, height) scales the shown image to the box size; the
                // Clone below makes the copy whose pixels are changed.
                Image Img = new Bitmap(pictureBox1.Image, pictureBox1.Width, pictureBox1.Height);
                // 获取需要用到的图像的尺寸
                int ImageWidth = Img.Width;
                int ImageHeight = Img.Height;
                RectangleF srcRect = new RectangleF(0.0f, 0.0f, ImageWidth,
                                                    ImageHeight);
                Bitmap bitmap = ((Bitmap)(Img)).Clone(srcRect, System.Drawing.Imaging.PixelFormat.Undefined);
                Point pointcenter = new Point(ImageWidth / 2, ImageHeight / 2);
                // frad is half the shorter side, e.g. 194 for a 590 x 388 bitmap, so the circle
                // always fits inside the picture.
                int frad = Math.Min(ImageWidth / 2, ImageHeight / 2);
                // Both loops stop at 1, so column 0 and row 0 are never brightened.
                for (int i = ImageWidth - 1; i >= 1; i--)
                {
                    for (int j = ImageHeight - 1; j >= 1; j--)
                    {
                        float d = (float)Math.Sqrt(Math.Pow(i - pointcenter.X, 2) + Math.Pow(j - pointcenter.Y, 2));
                        if (d < frad)
                        {
                            Color ColorSource = bitmap.GetPixel(i, j);
                            int R, G, B;
                            // Example: d = 97 with frad = 194 gives 220 × (1 − 0.5) = 110 added to
                            // each channel, then clamped to 255.
                            float Increment =220f * (1.0f-d / frad); //亮度增量
                            R = ColorSource.R + (int)Increment;
                            R = Math.Max(0, Math.Min(R, 255));
                            G = ColorSource.G + (int)Increment;
                            G = Math.Max(0, Math.Min(G, 255));
                            B = ColorSource.B + (int)Increment;
                            B = Math.Max(0, Math.Min(B, 255));
                            Color ds = Color.FromArgb(255, R, G, B);
                            bitmap.SetPixel(i, j, ds);
                        }
                    }
                    // The whole bitmap is drawn once per column, so the screen shows the columns
                    // changed so far.
                    g.DrawImage(bitmap, new Rectangle(0, 0, ImageWidth, ImageHeight));
                }
                g.Dispose();
                pictureBox1.Image = bitmap;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 百叶窗_垂直
        /// <summary>
        /// 百叶窗_垂直
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBaiYeChuang_Click(object sender, System.EventArgs e)
        {
            // Vertical blinds: after clearing the box to gray, copies one more column of every
            // strip into an empty bitmap on each pass and pauses 100 ms, so a picture 600 wide
            // takes 20 passes, about two seconds. Everything runs on the UI thread, so the window
            // handles no other input until it finishes.
            try
            {
                Bitmap bufbpt = (Bitmap)pictureBox1.Image.Clone();//复制图像
                // The picture is cut into 30 vertical strips of Width / 30 pixels, rounded up so
                // that they reach the right edge; e.g. a width of 600 gives strips of 20.
                int width = (bufbpt.Width + 29) / 30;                    //每个百叶窗条宽度
                int height = bufbpt.Height;                    //百叶窗条高度

                using (Graphics g = pictureBox1.CreateGraphics()) g.Clear(Color.Gray);   //清除PictureBox中的图像

                Point[] P = new Point[30];
                for (int i = 0; i < 30; i++)
                {
                    P[i].Y = 0;
                    P[i].X = i * width;                       //设置图像左边点的坐标
                }
                Bitmap newbpt = new Bitmap(bufbpt.Width, bufbpt.Height);//创建新位图
                for (int ii = 0; ii < width; ii++)                        //列循环
                {
                    // Strips are in increasing order, so the loop can stop at the first strip
                    // whose column lies past the right edge: all later ones lie past it too.
                    for (int i = 0; i < 30 && P[i].X + ii < bufbpt.Width; i++)                         //百叶窗条循环
                    {
                        for (int j = 0; j < height; j++)                    //行循环
                        {
                            //在PictureBox中每处都画一个点
                            newbpt.SetPixel((P[i].X + ii), P[i].Y + j, bufbpt.GetPixel(P[i].X + ii, P[i].Y + j));
                        }
                    }
                    // Refresh redraws the box at once, before the thread sleeps; newbpt is the
                    // same object on every pass, with more columns filled in each time.
                    pictureBox1.Refresh();                      //显示刷新PictureBox
                    pictureBox1.Image = newbpt;                    //设置PictureBox中显示的图像
                    System.Threading.Thread.Sleep(100);             //延迟
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
        }
        #endregion

        #region 百叶窗_水平
        /// <summary>
        /// 百叶窗_水平
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBaiYeChuang_ShuiPing_Click(object sender, System.EventArgs e)
        {
            // Works like the vertical blinds, with X and Y swapped: width here counts rows per
            // strip and height holds the picture's full width.
            try
            {
                Bitmap bufbpt = (Bitmap)pictureBox1.Image.Clone();//复制图像
                // This is the same scheme turned sideways: 20 horizontal strips of Height / 20
                // rows, rounded up, each pass copying one more row of every strip across the full
                // width.
                int width = (bufbpt.Height + 19) / 20;                    //每个百叶窗条宽度

                int height = bufbpt.Width;                    //百叶窗条高度

                using (Graphics g = pictureBox1.CreateGraphics()) g.Clear(Color.Gray);   //清除PictureBox中的图像

                Point[] P = new Point[20];
                for (int i = 0; i < 20; i++)
                {
                    P[i].X = 0;
                    P[i].Y = i * width;                       //设置图像左边点的坐标
                }
                Bitmap newbpt = new Bitmap(bufbpt.Width, bufbpt.Height);//创建新位图
                for (int ii = 0; ii < width; ii++)                        //列循环
                {
                    // Example: a picture 388 high gives strips of (388 + 19) / 20 = 20 rows;
                    // strips whose row would fall below the bottom are left out of that pass.
                    for (int i = 0; i < 20 && P[i].Y + ii < bufbpt.Height; i++)                         //百叶窗条循环
                    {
                        for (int j = 0; j < height; j++)                    //行循环
                        {
                            //在PictureBox中每处都画一个点

                            newbpt.SetPixel((P[i].X + j), P[i].Y + ii, bufbpt.GetPixel(P[i].X + j, P[i].Y + ii));
                        }
                    }
                    pictureBox1.Refresh();                      //显示刷新PictureBox
                    pictureBox1.Image = newbpt;                    //设置PictureBox中显示的图像
                    System.Threading.Thread.Sleep(100);             //延迟
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
        }
        #endregion

        #region 马赛克效果
        /// <summary>
        /// 马赛克效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaSaiKe_Click(object sender, System.EventArgs e)
        {
            // Mosaic reveal: first copies 2000 randomly picked blocks into an empty bitmap so the
            // picture appears in patches, then copies all 900 blocks. Random picks can repeat, so
            // the first phase may leave gaps; the full pass afterwards makes the final image equal
            // to the copied source.
            try
            {
                Bitmap bufbpt = (Bitmap)pictureBox1.Image.Clone();//复制图像
                int width = (bufbpt.Width + 29) / 30;                    //图像以30*30分块，width为每一块的宽度
                int height = (bufbpt.Height + 29) / 30;                  //height为每一块的高度
                // The box is cleared to white; blocks not yet copied stay transparent in newbpt.
                using (Graphics g = pictureBox1.CreateGraphics()) g.Clear(Color.White);  //清除PictureBox中的图像

                // This is a 30 x 30 grid: D[i * 30 + j] holds the top-left of the block in column
                // i, row j, with blocks of (Width / 30) x (Height / 30) rounded up; the parts of
                // the last blocks that lie past the picture's edge are skipped.
                Point[] D = new Point[900];
                for (int i = 0; i < 30; i++)
                {
                    for (int j = 0; j < 30; j++)
                    {
                        D[i * 30 + j].X = i * width;                    //D数组保存每一块左上角点的坐标
                        D[i * 30 + j].Y = j * height;
                    }
                }
                Bitmap newbpt = new Bitmap(bufbpt.Width, bufbpt.Height);//创建新位图

                Random random = new Random();
                for (int ii = 0; ii < 2000; ii++)                    //先随机生成2000个图像块，其实现过程与生成马赛克是一样的，不同的是只在PictureBox中显示
                {
                    // p in 0..899 selects one block; since p = i * 30 + j, p = 31 is column 1, row
                    // 1.
                    int p = random.Next(900);                //随机产生p,p用于定位某一图像块
                    for (int i = 0; i < width && D[p].X + i < bufbpt.Width; i++)
                    {
                        for (int j = 0; j < height && D[p].Y + j < bufbpt.Height; j++)
                        {
                            //在PictureBox中画该块图像
                            newbpt.SetPixel(D[p].X + i, D[p].Y + j, bufbpt.GetPixel(D[p].X + i, D[p].Y + j));
                        }
                    }
                    // Refresh redraws at once for each of the 2000 blocks with no pause, so the
                    // speed of the reveal depends on the machine.
                    pictureBox1.Refresh(); //显示
                    pictureBox1.Image = newbpt; //设置PictureBox的图像
                }

                for (int p = 0; p < 900; p++) //该循环生成不同的图像块
                {
                    for (int i = 0; i < width && D[p].X + i < bufbpt.Width; i++)
                    {
                        for (int j = 0; j < height && D[p].Y + j < bufbpt.Height; j++)
                        {
                            //在PictureBox中和bpt中都画该块图像
                            newbpt.SetPixel(D[p].X + i, D[p].Y + j, bufbpt.GetPixel(D[p].X + i, D[p].Y + j));
                        }
                    }
                }
                pictureBox1.Refresh();                        //显示
                pictureBox1.Image = newbpt;                        //设置PictureBox的图像
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion 

        #region 油画效果
        /// <summary>
        /// 油画效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYouHua_Click(object sender, System.EventArgs e)
        {
            // Oil paint: walks from the bottom-right towards the top-left, replacing each pixel by
            // itself or by its neighbour one step down and right, chosen at random. dstbmp is read
            // and written in the same pass, and the neighbour has already been handled, so a
            // copied colour can be carried further along the diagonal, smearing the picture.
            try
            {
                Bitmap srcbmp = (Bitmap)pictureBox1.Image.Clone();//复制图像
                Graphics g = pictureBox1.CreateGraphics();//实例化一个绘图环境
                int width1 = srcbmp.Width;//获取图形的宽度
                int height1 = srcbmp.Height;//获取图形的高度
                RectangleF rect = new RectangleF(0.0f, 0.0f, width1, height1);
                Bitmap dstbmp = srcbmp.Clone(rect, System.Drawing.Imaging.PixelFormat.Undefined);
                Random MyRandom = new Random();
                // di = 2 makes p either 0 or 1; with p = 0 the pixel copies itself.
                int di = 2;
                // Starting at width − 2 keeps i + p within width − 1. Columns 0, 1 and the last
                // one, and likewise those rows, keep their colours.
                for (int i = width1 - di; i > 1; i--)
                {
                    for (int j = height1 - di; j > 1; j--)
                    {
                        int p = MyRandom.Next(100000) % di;
                        Color point = dstbmp.GetPixel(i + p, j + p);
                        dstbmp.SetPixel(i, j, point);
                    }
                }
                // The result is drawn on the box at bitmap size and then set as Image; at the next
                // repaint the stretched Image replaces that drawing.
                g.Clear(Color.White);
                g.DrawImage(dstbmp, new Rectangle(0, 0, width1, height1));
                g.Dispose();
                pictureBox1.Image = dstbmp;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 扭曲效果
        /// <summary>
        /// 扭曲效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNiuQu_Click(object sender, System.EventArgs e)
        {
            // Skew: draws a copy of the shown image onto the box as a parallelogram through three
            // corner points. pictureBox1.Image is left unchanged, so the slanted drawing is gone
            // at the next repaint and saving writes the picture as it was.
            try
            {
                int d = 100;
                int d_v = 100;
                Bitmap bufbpt = (Bitmap)pictureBox1.Image.Clone();
                // d_v is fixed at 100, so this branch runs only for an image 200 or 201 pixels
                // high, and the copy is then drawn without offset.
                if (d_v == pictureBox1.Image.Height / 2)
                {
                    //半个高度时为水平翻转  
                    d = 0;
                    d_v = 0;
                }
                Size s = new Size(d, d_v);//s为螺旋方向
                Graphics g = pictureBox1.CreateGraphics();
                Rectangle ClientRect = pictureBox1.ClientRectangle;//获取客户端矩形
                Point[] P = new Point[3]; //定义类型为Point的数组
                                          //使位图倾斜一定角度
                P[0] = new Point(ClientRect.Left + s.Width, ClientRect.Top + s.Height);
                // DrawImage with three points places the image's top-left, top-right and
                // bottom-left corners; with d = d_v = 100 the top edge starts at (100, 100) and
                // the left edge ends at the left side 100 above the bottom, giving a slanted,
                // shrunken picture.
                P[1] = new Point(ClientRect.Right, ClientRect.Top + s.Height);  //为图像左上角和右上角
                P[2] = new Point(ClientRect.Left, ClientRect.Bottom - s.Height); //为图像左下角
                g.Clear(Color.White);                                //清除PictureBox中显示的图像
                g.DrawImage(bufbpt, P);//绘制Bitmap到新画板中,  //根据P中的点对图像进行扭曲处理
                g.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion 

        #region 积木效果
        /// <summary>
        /// 积木效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJiMu_Click(object sender, System.EventArgs e)
        {
            // Blocks: turns the picture into pure black and white by averaging the three channels
            // and thresholding at 128, e.g. (200, 100, 90) averages 130 and turns white, while
            // (120, 120, 120) turns black.
            try
            {
                //实例化一个绘图环境
                Graphics g = pictureBox1.CreateGraphics();
                Bitmap srcbmp = (Bitmap)pictureBox1.Image.Clone();//复制图像
                int width = srcbmp.Width;//获取图形的宽度
                int height = srcbmp.Height;//获取图形的高度
                RectangleF rect = new RectangleF(0.0f, 0.0f, width, height);
                Bitmap dstbmp = srcbmp.Clone(rect, System.Drawing.Imaging.PixelFormat.Undefined);

                int i, j, d_pixel;
                Color pixel, pointnew;
                for (i = 0; i < width; i++) //遍历每行的每个点
                {
                    for (j = 0; j < height; j++)
                    {
                        pixel = dstbmp.GetPixel(i, j); //获取点坐标得点的像素
                        int gray = (pixel.R + pixel.G + pixel.B) / 3; //获取该像素的平均值
                        d_pixel = 0;//①还是采用对每个点进行二值化
                        if (gray >= 128)
                        {
                            d_pixel = 255;
                        }
                        else
                        {
                            d_pixel = 0;
                        }
                        //②根据灰度化的像素数绘制新的点的颜色
                        pointnew = Color.FromArgb(255, d_pixel, d_pixel, d_pixel);
                        //③在新的图像中新的点的位置处绘制新的颜色，完成该像素的积木化
                        dstbmp.SetPixel(i, j, pointnew);
                    }
                }
                // The result is drawn on the box at bitmap size and also stored as the Image, so
                // it stays after a repaint.
                g.Clear(Color.WhiteSmoke);
                g.DrawImage(dstbmp, new Rectangle(0, 0, width, height));
                g.Dispose();
                pictureBox1.Image = dstbmp;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "信息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #endregion 图片效果处理


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, where disposing is true,
            // not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveNewPic = new System.Windows.Forms.Button();
            this.btnFanSe = new System.Windows.Forms.Button();
            this.btnHeiBai = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRouHua = new System.Windows.Forms.Button();
            this.btnFuDiao = new System.Windows.Forms.Button();
            this.btnRuiHua = new System.Windows.Forms.Button();
            this.btnWuHua = new System.Windows.Forms.Button();
            this.btnGuangZhao = new System.Windows.Forms.Button();
            this.btnBaiYeChuang = new System.Windows.Forms.Button();
            this.btnBaiYeChuang_ShuiPing = new System.Windows.Forms.Button();
            this.btnMaSaiKe = new System.Windows.Forms.Button();
            this.btnYouHua = new System.Windows.Forms.Button();
            this.btnNiuQu = new System.Windows.Forms.Button();
            this.btnJiMu = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 470);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(806, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(12, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(590, 388);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox1_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(10, 452);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "图片信息:无";
            // 
            // btnSaveNewPic
            // 
            this.btnSaveNewPic.Location = new System.Drawing.Point(709, 421);
            this.btnSaveNewPic.Name = "btnSaveNewPic";
            this.btnSaveNewPic.Size = new System.Drawing.Size(80, 40);
            this.btnSaveNewPic.TabIndex = 11;
            this.btnSaveNewPic.Text = "保存图片";
            this.btnSaveNewPic.UseVisualStyleBackColor = true;
            this.btnSaveNewPic.Click += new System.EventHandler(this.btnSaveNewPic_Click);
            // 
            // btnFanSe
            // 
            this.btnFanSe.Location = new System.Drawing.Point(5, 20);
            this.btnFanSe.Name = "btnFanSe";
            this.btnFanSe.Size = new System.Drawing.Size(80, 40);
            this.btnFanSe.TabIndex = 12;
            this.btnFanSe.Text = "底片反色";
            this.btnFanSe.UseVisualStyleBackColor = true;
            this.btnFanSe.Click += new System.EventHandler(this.btnFanSe_Click);
            // 
            // btnHeiBai
            // 
            this.btnHeiBai.Location = new System.Drawing.Point(91, 20);
            this.btnHeiBai.Name = "btnHeiBai";
            this.btnHeiBai.Size = new System.Drawing.Size(80, 40);
            this.btnHeiBai.TabIndex = 13;
            this.btnHeiBai.Text = "黑白";
            this.btnHeiBai.UseVisualStyleBackColor = true;
            this.btnHeiBai.Click += new System.EventHandler(this.btnHeiBai_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(806, 25);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.帮助HToolStripMenuItem_Click);
            // 
            // btnRouHua
            // 
            this.btnRouHua.Location = new System.Drawing.Point(5, 69);
            this.btnRouHua.Name = "btnRouHua";
            this.btnRouHua.Size = new System.Drawing.Size(80, 40);
            this.btnRouHua.TabIndex = 15;
            this.btnRouHua.Text = "柔化";
            this.btnRouHua.UseVisualStyleBackColor = true;
            this.btnRouHua.Click += new System.EventHandler(this.btnRouHua_Click);
            // 
            // btnFuDiao
            // 
            this.btnFuDiao.Location = new System.Drawing.Point(91, 69);
            this.btnFuDiao.Name = "btnFuDiao";
            this.btnFuDiao.Size = new System.Drawing.Size(80, 40);
            this.btnFuDiao.TabIndex = 16;
            this.btnFuDiao.Text = "浮雕";
            this.btnFuDiao.UseVisualStyleBackColor = true;
            this.btnFuDiao.Click += new System.EventHandler(this.btnFuDiao_Click);
            // 
            // btnRuiHua
            // 
            this.btnRuiHua.Location = new System.Drawing.Point(5, 115);
            this.btnRuiHua.Name = "btnRuiHua";
            this.btnRuiHua.Size = new System.Drawing.Size(80, 40);
            this.btnRuiHua.TabIndex = 17;
            this.btnRuiHua.Text = "锐化";
            this.btnRuiHua.UseVisualStyleBackColor = true;
            this.btnRuiHua.Click += new System.EventHandler(this.btnRuiHua_Click);
            // 
            // btnWuHua
            // 
            this.btnWuHua.Location = new System.Drawing.Point(91, 115);
            this.btnWuHua.Name = "btnWuHua";
            this.btnWuHua.Size = new System.Drawing.Size(80, 40);
            this.btnWuHua.TabIndex = 18;
            this.btnWuHua.Text = "雾化";
            this.btnWuHua.UseVisualStyleBackColor = true;
            this.btnWuHua.Click += new System.EventHandler(this.btnWuHua_Click);
            // 
            // btnGuangZhao
            // 
            this.btnGuangZhao.Location = new System.Drawing.Point(5, 161);
            this.btnGuangZhao.Name = "btnGuangZhao";
            this.btnGuangZhao.Size = new System.Drawing.Size(80, 40);
            this.btnGuangZhao.TabIndex = 19;
            this.btnGuangZhao.Text = "光照";
            this.btnGuangZhao.UseVisualStyleBackColor = true;
            this.btnGuangZhao.Click += new System.EventHandler(this.btnGuangZhao_Click);
            // 
            // btnBaiYeChuang
            // 
            this.btnBaiYeChuang.Location = new System.Drawing.Point(6, 66);
            this.btnBaiYeChuang.Name = "btnBaiYeChuang";
            this.btnBaiYeChuang.Size = new System.Drawing.Size(80, 40);
            this.btnBaiYeChuang.TabIndex = 20;
            this.btnBaiYeChuang.Text = "百叶窗_垂直";
            this.btnBaiYeChuang.UseVisualStyleBackColor = true;
            this.btnBaiYeChuang.Click += new System.EventHandler(this.btnBaiYeChuang_Click);
            // 
            // btnBaiYeChuang_ShuiPing
            // 
            this.btnBaiYeChuang_ShuiPing.Location = new System.Drawing.Point(92, 66);
            this.btnBaiYeChuang_ShuiPing.Name = "btnBaiYeChuang_ShuiPing";
            this.btnBaiYeChuang_ShuiPing.Size = new System.Drawing.Size(80, 40);
            this.btnBaiYeChuang_ShuiPing.TabIndex = 21;
            this.btnBaiYeChuang_ShuiPing.Text = "百叶窗_水平";
            this.btnBaiYeChuang_ShuiPing.UseVisualStyleBackColor = true;
            this.btnBaiYeChuang_ShuiPing.Click += new System.EventHandler(this.btnBaiYeChuang_ShuiPing_Click);
            // 
            // btnMaSaiKe
            // 
            this.btnMaSaiKe.Location = new System.Drawing.Point(6, 20);
            this.btnMaSaiKe.Name = "btnMaSaiKe";
            this.btnMaSaiKe.Size = new System.Drawing.Size(80, 40);
            this.btnMaSaiKe.TabIndex = 22;
            this.btnMaSaiKe.Text = "马赛克";
            this.btnMaSaiKe.UseVisualStyleBackColor = true;
            this.btnMaSaiKe.Click += new System.EventHandler(this.btnMaSaiKe_Click);
            // 
            // btnYouHua
            // 
            this.btnYouHua.Location = new System.Drawing.Point(91, 161);
            this.btnYouHua.Name = "btnYouHua";
            this.btnYouHua.Size = new System.Drawing.Size(80, 40);
            this.btnYouHua.TabIndex = 23;
            this.btnYouHua.Text = "油画";
            this.btnYouHua.UseVisualStyleBackColor = true;
            this.btnYouHua.Click += new System.EventHandler(this.btnYouHua_Click);
            // 
            // btnNiuQu
            // 
            this.btnNiuQu.Location = new System.Drawing.Point(94, 20);
            this.btnNiuQu.Name = "btnNiuQu";
            this.btnNiuQu.Size = new System.Drawing.Size(80, 40);
            this.btnNiuQu.TabIndex = 24;
            this.btnNiuQu.Text = "扭曲";
            this.btnNiuQu.UseVisualStyleBackColor = true;
            this.btnNiuQu.Click += new System.EventHandler(this.btnNiuQu_Click);
            // 
            // btnJiMu
            // 
            this.btnJiMu.Location = new System.Drawing.Point(5, 207);
            this.btnJiMu.Name = "btnJiMu";
            this.btnJiMu.Size = new System.Drawing.Size(80, 40);
            this.btnJiMu.TabIndex = 25;
            this.btnJiMu.Text = "积木";
            this.btnJiMu.UseVisualStyleBackColor = true;
            this.btnJiMu.Click += new System.EventHandler(this.btnJiMu_Click);
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(625, 421);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(80, 40);
            this.btnReload.TabIndex = 26;
            this.btnReload.Text = "恢复原图";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFanSe);
            this.groupBox1.Controls.Add(this.btnHeiBai);
            this.groupBox1.Controls.Add(this.btnJiMu);
            this.groupBox1.Controls.Add(this.btnRouHua);
            this.groupBox1.Controls.Add(this.btnFuDiao);
            this.groupBox1.Controls.Add(this.btnYouHua);
            this.groupBox1.Controls.Add(this.btnRuiHua);
            this.groupBox1.Controls.Add(this.btnWuHua);
            this.groupBox1.Controls.Add(this.btnGuangZhao);
            this.groupBox1.Location = new System.Drawing.Point(617, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 259);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "效果处理区";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMaSaiKe);
            this.groupBox2.Controls.Add(this.btnBaiYeChuang);
            this.groupBox2.Controls.Add(this.btnBaiYeChuang_ShuiPing);
            this.groupBox2.Controls.Add(this.btnNiuQu);
            this.groupBox2.Location = new System.Drawing.Point(617, 302);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 113);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "效果展示区";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "将图片拖入或者点击图片框选择图片：";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(806, 492);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnSaveNewPic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "轻量级图片颜色处理大师v2.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 创建和显示各种效果按钮相关变量
        /// <summary>
        /// Set as the form's MainMenuStrip; its only item opens the About window.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.Button btnRouHua;//柔化
        private System.Windows.Forms.Button btnFuDiao; //浮雕
        private System.Windows.Forms.Button btnRuiHua; //锐化
        private System.Windows.Forms.Button btnWuHua; //雾化
        private System.Windows.Forms.Button btnGuangZhao; //光照
        private System.Windows.Forms.Button btnBaiYeChuang; //百叶窗_垂直
        private System.Windows.Forms.Button btnBaiYeChuang_ShuiPing; //百叶窗_水平
        private System.Windows.Forms.Button btnMaSaiKe; //马赛克
        private System.Windows.Forms.Button btnYouHua; //油画
        private System.Windows.Forms.Button btnNiuQu; //扭曲
        private System.Windows.Forms.Button btnJiMu; //积木
        /// <summary>
        /// Shows the stored source picture again through btnReload_Click.
        /// </summary>
        private System.Windows.Forms.Button btnReload;
        /// <summary>
        /// groupBox1 holds the nine buttons whose effects replace the picture with a new bitmap;
        /// groupBox2 holds mosaic, both blinds and skew.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shows the prompt above the picture box asking the user to drop a picture or click the
        /// box to pick one.
        /// </summary>
        private Label label2;
        #endregion 创建和显示各种效果按钮相关变量


    }
}
