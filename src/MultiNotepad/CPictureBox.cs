/*
 * Hosts one picture inside a user control, with tool-strip and context-menu commands to load it
 * from a file, a backup folder or the clipboard, save it the same three ways, crop it, mark it
 * with rectangles and shrink the view. Two images are kept. pictureBox.Image is what is shown and
 * saved, while the field img is the unscaled source that the zoom scroll bar redraws from, so
 * every load path sets both. Rectangles are RectangleControl children of the picture box, told
 * apart by an int Tag: 0 for the single crop selection and 1 for highlights. Saving and copying go
 * through ImageToBitmap, which renders the box and its child rectangles into one bitmap the size
 * of the image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace MultiNotepad
{
public class CPictureBox : UserControl
{
    #region CPictureBox receiving/sending informations

    /// <summary>
    /// The getter returns a new flattened bitmap with any rectangles drawn in. It returns null when
    /// no picture is shown, because ImageToBitmap catches the failed access. The setter replaces
    /// both the shown picture and the zoom source.
    /// </summary>
    public Image PictureBoxImage
    {
        get { return ImageToBitmap(); }
        set { pictureBox.Image = img = value; }
    }

    private int mPboxLocationX = 0;
    public int PboxLocationX
    {
        set { mPboxLocationX = value; }
    }

    private int mPboxLocationY = 0;
    public int PboxLocationY
    {
        set { mPboxLocationY = value; }
    }
    #endregion

    #region INITIALISATION
    public CPictureBox()
    {
        InitializeComponent();
    }
    private void CPictureBox_Load(object sender, EventArgs e)
    {
    }
    #endregion INITIALISATION
    /// <summary>
    /// Ends in a directory separator so that archive file names can be appended by plain
    /// concatenation. The folder sits next to the executable.
    /// </summary>
    private string backupPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "FileBackUp") + System.IO.Path.DirectorySeparatorChar;
    /// <summary>
    /// Ctrl+V replaces the picture with a clipboard image directly. Unlike the clipboard load
    /// command, nothing is asked and highlight rectangles are left in place.
    /// </summary>
    private void CPictureBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.V)
        {
            ShowImage();
        }
    }

    /// <summary>
    /// Saves a flattened copy and then shows that copy instead of the original. The highlights now
    /// live in the pixels, so their controls are removed, while the crop selection control stays.
    /// </summary>
    private void savePictureFileBtn_Click(object sender, EventArgs e)
    {
        if (pictureBox.Image == null)
        {
            CMessageBox.Show(true, "Nincs elmenthető kép");
        }
        else
        {
            try
            {
                saveFileDialog = new SaveFileDialog();
                // The file name's extension decides the format below. Anything unrecognised,
                // including "jpg", is saved as PNG.
                saveFileDialog.Filter = "Bmp files (*.bmp)|*.bmp|Gif files (*.gif)|*.gif|Png files (*.png)|*.png|Jpeg files (*.jpeg)|*.jpeg";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Bitmap TempBitMap = ImageToBitmap();
                    // The match is case-sensitive: for a name ending in .BMP, LocExt is "BMP",
                    // which falls to the default and is written as PNG.
                    string LocExt = Path.GetExtension(saveFileDialog.FileName).Replace(".", "");
                    switch (LocExt)
                    {
                        case "bmp":
                            TempBitMap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                            break;
                        case "gif":
                            TempBitMap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                            break;
                        case "png":
                            TempBitMap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                        case "jpeg":
                            TempBitMap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;
                        default:
                            TempBitMap.Save(saveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                    }
                    pictureBox.Image = TempBitMap;
                    DeleteRectangleSelection(-1);
                    CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }
    }

    /// <summary>
    /// Unlike the file save, the flattened copy is only written out, and the shown picture and its
    /// rectangle controls stay as they were. The bitmap is built before the name dialog opens, so
    /// it reflects the picture at the moment of the click.
    /// </summary>
    private void savePictureArchiveBtn_Click(object sender, EventArgs e)
    {
        if (pictureBox.Image == null)
        {
            CMessageBox.Show(true, "Nincs elmenthető kép");
        }
        else
        {
            try
            {
                Bitmap TempBitMap = ImageToBitmap();
                    ArchiveFilenameForm archiveFilenameForm = new ArchiveFilenameForm(false, backupPath);
                    archiveFilenameForm.ShowDialog();
                    if (archiveFilenameForm.IsOk)
                    {
                        // The file is written under backupPath.
                        string LocExt = Path.GetExtension(archiveFilenameForm.FileName).Replace(".", "");
                        switch (LocExt)
                        {

                            case "bmp":
                                TempBitMap.Save(backupPath + archiveFilenameForm.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                            case "gif":
                                TempBitMap.Save(backupPath + archiveFilenameForm.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                                break;
                            case "png":
                                TempBitMap.Save(backupPath + archiveFilenameForm.FileName, System.Drawing.Imaging.ImageFormat.Png);
                                break;
                            case "jpeg":
                                TempBitMap.Save(backupPath + archiveFilenameForm.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            default:
                                TempBitMap.Save(backupPath + archiveFilenameForm.FileName, System.Drawing.Imaging.ImageFormat.Png);
                                break;
                        }
                        CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
                    }
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }
    }

    /// <summary>
    /// The clipboard receives the flattened bitmap, so highlights and a visible selection appear in
    /// the copied image, while the shown picture is unchanged.
    /// </summary>
    private void savePictureClipboardBtn_Click(object sender, EventArgs e)
    {
        if (pictureBox.Image == null)
        {
            CMessageBox.Show(true, "Nincs elmenthető kép");
        }
        else
        {
            try
            {
                Clipboard.SetImage(ImageToBitmap());
                CMessageBox.Show(true, "Művelet sikeresen végrehajtva");
            }
            catch (Exception ex)
            {
                CMessageBox.Show(true, ex.Message);
            }
        }

    }

    /// <summary>
    /// The box is cleared before the file dialog opens, so cancelling the dialog leaves it empty.
    /// </summary>
    private void loadPictureBtn_Click(object sender, EventArgs e)
    {
        // Over a picture the user is asked first; No keeps the picture and opens no dialog.
        if (pictureBox.Image != null)
        {
            if (CMessageBox.Show(false, "Az új kép betöltésekor törlődik a jelenlegi kép" + Environment.NewLine + "Betöltést folytatni?"))
            {
                pictureBox.Image = null;
                DeleteRectangleSelection(-1);
            }
            else return;
        }

        pictureBox.Visible = true;
        pictureBox.Image = null;

        openFileDialog = new OpenFileDialog();
        // Files are matched by extension only. A file with a listed extension whose content is not
        // an image fails in Image.FromFile and ends in the catch below with the box still empty.
        openFileDialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";

        //Nyisuk meg a saját fájldialog ablakunkat.
        if (openFileDialog.ShowDialog() == DialogResult.OK)        //Csak akkor menjünk tovább ha a Megnyitás gombra klikkeltek
        {
            try
            {
                // The field img is kept as the zoom source. Image.FromFile keeps the file locked
                // while the image is alive, so the previous picture is released first.
                if (img != null) img.Dispose();
                img = Image.FromFile(openFileDialog.FileName);        //A betöltött képet a pictureBox Image Property-jében tároljuk el.
                pictureBox.Image = img;
            }
            catch (Exception)
            {
                CMessageBox.Show(true, "Hibás képfájl, vagy a fájl tartalma nem kép");
            }
        }
    }
    /// <summary>
    /// SelectArchiveFilename supplies a bare name, and the full path is built by appending it to
    /// backupPath.
    /// </summary>
    private void loadPictureArchiveBtn_Click(object sender, EventArgs e)
    {
        Image image = null;
        SelectArchiveFilename selectArchiveFilename = new SelectArchiveFilename();
        selectArchiveFilename.ShowDialog();
        if (selectArchiveFilename.IsOk)
        {

            try
            {
                image = Image.FromFile(backupPath + selectArchiveFilename.FileName);
            }
            catch
            {
                CMessageBox.Show(true, "Hibás képfájl, vagy a fájl tartalma nem kép");
                return;
            }
            // The file is read before confirming, so an unreadable file never clears the current
            // picture. If the user declines, the current picture stays.
            if (pictureBox.Image != null)
            {
                if (CMessageBox.Show(false, "Az új kép betöltésekor törlődik a jelenlegi kép" + Environment.NewLine + "Betöltést folytatni?"))
                {
                    pictureBox.Image = null;
                    DeleteRectangleSelection(-1);
                }
                else return;
            }
            pictureBox.Image = img = image;
        }
    }

    /// <summary>
    /// The clipboard is checked before the user is asked, so a clipboard without an image leaves
    /// the current picture and rectangles untouched.
    /// </summary>
    private void loadClipboardBtn_Click(object sender, EventArgs e)
    {
        if (!Clipboard.ContainsImage())
        {
            CMessageBox.Show(true, "A vágólap tartalma nem kép!");
        }
        else
        {
            if (pictureBox.Image != null)
            {
                if (CMessageBox.Show(false, "Az új kép betöltésekor törlődik a jelenlegi kép" + Environment.NewLine + "Betöltést folytatni?"))
                {
                    pictureBox.Image = null;
                    DeleteRectangleSelection(-1);
                }
                else return;
            }
            ShowImage();
        }

    }

    //Image ---> Bitmap)
    private Bitmap ImageToBitmap()
    {
        try
        {
            // The bitmap takes the image's own pixel size, not the control's. After a zoom the
            // shown image is the control-sized view, so the copy then covers the whole control
            // area.
            Bitmap bitmap = new Bitmap(pictureBox.Image.Width, pictureBox.Image.Height);
            // DrawToBitmap renders only the control's visible area, so the image is drawn first
            // and the part past the control keeps it.
            using (Graphics g = Graphics.FromImage(bitmap))
                g.DrawImage(pictureBox.Image, 0, 0, pictureBox.Image.Width, pictureBox.Image.Height);
            pictureBox.DrawToBitmap(bitmap, new Rectangle(0,0, pictureBox.Image.Width, pictureBox.Image.Height));
            return bitmap;
        }
        catch (Exception ex)
        {
            // Any failure ends here, including pictureBox.Image being null. Callers such as the
            // PictureBoxImage getter and addSelectionBtn_Click therefore receive null rather than
            // an exception.
            return null;
        }
        
    }

    /// <summary>
    /// Toggles the crop selection. An existing Tag 0 rectangle is removed; otherwise a 100-by-100
    /// selection is placed at (1,1) on top. A selection is only added when none is found, so at
    /// most one Tag 0 rectangle exists, which keeps GetSelectionRectangle and
    /// GetSelectionRectangleIndex pointing at the same control.
    /// </summary>
    private void addSelectionBtn_Click(object sender, EventArgs e)
    {
        Control con = null;
        foreach (var control in pictureBox.Controls)
        {
            if (control.GetType() == typeof(RectangleControl))
            {
                // The unboxing cast requires every RectangleControl in the picture box to carry an
                // int Tag. A null or non-int Tag would throw here and in the other lookups.
                if ((int)((Control)control).Tag == 0)
                    con = (Control)control;
            }
        }
        if (con == null)
        {
            // Flattening first burns existing highlights into the pixels, so a later crop keeps
            // them; the highlight controls themselves are not removed. With no picture this sets
            // the image to null.
            pictureBox.Image = ImageToBitmap();
            int size = 100;
            RectangleControl selection = new RectangleControl(true);
            selection.Size = new Size(size, size); 
            selection.Location = new System.Drawing.Point(1, 1);
            selection.Tag = 0;
            pictureBox.Controls.Add(selection);
            selection.BringToFront();
        }
        else
            pictureBox.Controls.Remove(con);
    }

    /// <summary>
    /// Crops the image to the tag-0 selection. Negative positions are clamped to 0, and a
    /// selection reaching past the image edge takes the part inside the image.
    /// </summary>
    private void loadSelectedBtn_Click(object sender, EventArgs e)
    {
        Control control = GetSelectionRectangle();
        if (control == null || pictureBox.Image == null) return;
        var x = control.Location.X;
        if (x < 0) x = 0;
        var y = control.Location.Y;
        if (y < 0) y = 0;
        // Location is in picture-box client coordinates. These equal image pixels because the box
        // keeps the default SizeMode and draws the image unscaled from its top-left. Clamping
        // moves the start but keeps the width: a 100-by-100 selection at (-10, 20) on a 200-by-150
        // image gives (0, 20, 100, 100), not the 90 columns that lay inside the image.
        using (Bitmap img = new Bitmap(pictureBox.Image))
        {
            Rectangle cropRect = Rectangle.Intersect(new Rectangle { X = x, Y = y, Width = control.Width, Height = control.Height }, new Rectangle(Point.Empty, img.Size));
            // A selection that starts right of or below the image intersects nothing, so the
            // picture and the selection are left unchanged.
            if (cropRect.IsEmpty) return;
            Bitmap cropImg = img.Clone(cropRect, img.PixelFormat);
            // The local img shadows the field, so this.img is needed to make the crop the new zoom
            // source. Later zooms and crops then start from the cropped bitmap.
            pictureBox.Image = this.img = cropImg;
            // The index is looked up again because GetSelectionRectangle returns the control, not
            // its position.
            pictureBox.Controls.RemoveAt(GetSelectionRectangleIndex());
        }
    }

    /// <summary>
    /// Only the shown picture and the highlights go, and the crop selection stays. The zoom source
    /// img is kept, but the scroll handler returns early while pictureBox.Image is null, so it is
    /// not redrawn.
    /// </summary>
    private void deletePictureBtn_Click(object sender, EventArgs e)
    {
        pictureBox.Image = null;
        DeleteRectangleSelection(-1);
    }

    /// <summary>
    /// Any number of highlights may exist. Unlike the selection, adding one does not flatten the
    /// picture first.
    /// </summary>
    private void addRectangleBtn_Click(object sender, EventArgs e)
    {
        int size = 100;
        RectangleControl highlight = new RectangleControl(false);
        highlight.BorderColor=Color.Red;
        highlight.Size = new Size(size, size);
        highlight.Location = new System.Drawing.Point(1, 1);
        highlight.Tag = 1;
        pictureBox.Controls.Add(highlight);
    }

    /// <summary>
    /// Each pass calls DeleteRectangleSelection, which removes highlights from the end and stops
    /// right after removing the one at the given index. Together the passes remove every highlight
    /// and keep the selection. For example, with children [highlight, selection, highlight]: i = 2
    /// removes index 2 and returns; i = 1 skips the selection and removes index 0; i = 0 finds only
    /// the selection.
    /// </summary>
    private void deleteRectangleBtn_Click(object sender, EventArgs e)
    {
        for (int i = pictureBox.Controls.Count - 1; i > -1; i--)
        {
            DeleteRectangleSelection(i);
        }
    }

    /// <summary>
    /// Scans from index 0 and returns the first Tag 0 RectangleControl, or null if there is none.
    /// Other child types and Tag 1 highlights are skipped.
    /// </summary>
    Control GetSelectionRectangle()
    {
        foreach (var control in pictureBox.Controls)
        {
            if (control.GetType() == typeof(RectangleControl))
            {
                if ((int)((Control)control).Tag == 0)
                    return (Control)control;
            }
        }
        return null;
    }

    /// <summary>
    /// Same lookup as GetSelectionRectangle, but it scans from the end and returns the index, or
    /// -1 if none is found.
    /// </summary>
    int GetSelectionRectangleIndex()
    {
        for (int i = pictureBox.Controls.Count - 1; i > -1; i--)
        {
            if (pictureBox.Controls[i].GetType() == typeof(RectangleControl))
            {
                if ((int)pictureBox.Controls[i].Tag == 0)
                    return i;
            }
        }
        return -1;
    }
    #region METHODS ---------------------------------------------------------
    /// <summary>
    /// Sets both the shown picture and the zoom source from the clipboard. When the clipboard holds
    /// no image, nothing changes, including existing rectangles.
    /// </summary>
    private void ShowImage()
    {
        if (Clipboard.ContainsImage())
        {
            pictureBox.Image = Clipboard.GetImage();
            img = pictureBox.Image;
        }

    }

    /// <summary>
    /// Removes every highlight (non-zero Tag), scanning from the end so that a removal never shifts
    /// an index still to be visited. pIndex stops the scan right after the highlight at that index
    /// is removed; highlights above it are already gone by then. -1 matches no index, so it clears
    /// them all. The Tag 0 selection is never touched.
    /// </summary>
    private void DeleteRectangleSelection(int pIndex)
    {
        for (int i = pictureBox.Controls.Count - 1; i > -1; i--)
        {
            if (pictureBox.Controls[i].GetType() == typeof(RectangleControl))
            {
                if ((int)pictureBox.Controls[i].Tag != 0)
                {
                    if (pIndex == i)
                    {
                        pictureBox.Controls.RemoveAt(i);
                        return;
                    }
                    pictureBox.Controls.RemoveAt(i);
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// Top-left corner of the source rectangle taken from img for the zoom view. ScaleAxis clamps
    /// each axis so that the rectangle stays inside img.
    /// </summary>
    private Point currentPoint = default(Point);
    /// <summary>
    /// Unscaled zoom source, set by every load path, the property setter and a crop. The flattened
    /// bitmaps from the file save and the selection toggle go only to pictureBox.Image, not here.
    /// </summary>
    private Image img = null;
    /// <summary>
    /// Zooming redraws from the field img, the picture last put into the page, and not from pictureBox.Image.
    /// This keeps the image from degrading over repeated scrolls. The view is a fresh bitmap the
    /// size of the control.
    /// </summary>
    private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
    {
        // With nothing shown or no source, the handler returns before the label is updated.
        if (pictureBox.Image == null || img == null) return;
        int Scale = e.NewValue;
        // The bar has Minimum 1, the default Maximum 100 and the default LargeChange 10, so
        // dragging reaches at most 91. Values above 90 snap to 100, which yields full size. Scale
        // stays within 1..100, so the view only shrinks.
        if (Scale > 90)
            Scale = 100;
        scaleLabel.Text = $"Kicsinyítés: {Scale}%";
        float ratio = Scale / 100.0f;

        // The previous view is released; img, the zoom source, is kept.
        Image view = pictureBox.Image;
        // The view is control-sized, and the area not covered by the drawn image stays
        // transparent. A zero width or height makes this Bitmap constructor throw.
        pictureBox.Image = new Bitmap(pictureBox.Width, pictureBox.Height);
        if (view != img) view.Dispose();

        Graphics g = Graphics.FromImage(pictureBox.Image);

        // ScaleAxis takes the offset by ref and writes back the clamped value. The same temporary
        // serves the X axis and then the Y axis.
        int x = currentPoint.X;
        Point pt = ScaleAxis(pictureBox.Width, img.Width, ref x, ratio);
        currentPoint.X = x;

        x = currentPoint.Y;
        Point pt2 = ScaleAxis(pictureBox.Height, img.Height, ref x, ratio);
        currentPoint.Y = x;

        // Each ScaleAxis result pairs a drawn extent (X) with a source extent (Y), so the source
        // rectangle uses the Y fields and the destination uses the X fields.
        Rectangle srcRect = new Rectangle(currentPoint.X, currentPoint.Y, pt.Y, pt2.Y);
        Rectangle destRect = new Rectangle(0, 0, pt.X, pt2.X);
        g.DrawImage(img, destRect, srcRect, GraphicsUnit.Pixel);
        g.Dispose();
    }

    /// <summary>
    /// For one axis, dest is the control size, src the image size and ratio the zoom. move is how
    /// many source pixels fit into dest at that zoom. The returned X is the drawn extent: dest once
    /// the scaled image fills the control, otherwise src * ratio. The returned Y is the source
    /// extent. Example with dest 400 and src 1000: ratio 0.5 gives move 800, X 400 and Y 800. Ratio
    /// 0.3 gives move 1333 and X 300; since src &lt; move, x becomes 0 and Y is 1000.
    /// </summary>
    private static Point ScaleAxis(int dest, int src, ref int x, float ratio)
    {
        Point pt = new Point();
        pt.X = 0;
        pt.Y = 0;

        float ratio2 = (float)dest / src;
        int move = (int)(dest / ratio);
        pt.X = ratio >= ratio2 ? dest : (int)(src * ratio);
        // The offset is clamped to 0..src - move so the source window fits inside the image. When
        // the image is smaller than the window, the offset is 0.
        if (x < 0 || src < move)
            x = 0;
        else if (x > (src - move))
            x = (src - move);

        // When the window fits from the offset, the source extent is the window; otherwise the
        // whole image is taken from 0.
        if ((src - x) >= move)
        {
            pt.Y = move;
        }
        else if (src >= move)
        {
            pt.Y = move;
            x = x - (src - move);
        }
        else
        {
            x = 0;
            pt.Y = src;
        }
        return pt;
    }
    private bool isMoving = false;
    Point mouseDownPosition = Point.Empty;
    Point mouseMovePosition = Point.Empty;
    List<Tuple<Point, Point>> lines = new List<Tuple<Point, Point>>();
    private void drawLineBtn_Click(object sender, EventArgs e)
    {

    }

    private void pictureBox_Paint(object sender, PaintEventArgs e)
    {
        var g = e.Graphics;
        if (isMoving)
        {
            g.Clear(pictureBox.BackColor);
            g.DrawLine(Pens.Black, mouseDownPosition, mouseMovePosition);
            foreach (var line in lines)
            {
                g.DrawLine(Pens.Black, line.Item1, line.Item2);
            }
        }
    }

    private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
    {
        if (isMoving)
            mouseDownPosition = e.Location;
    }

    private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
    {
        if (isMoving)
        {
            mouseMovePosition = e.Location;

            pictureBox.Invalidate();
        }
    }
    private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
    {
        if (isMoving)
        {
            lines.Add(Tuple.Create(mouseDownPosition, mouseMovePosition));
        }
        isMoving = false;
    }

    /// <summary>
    /// Round-trips the flattened picture through picturebox.png next to the executable. The old
    /// file is deleted first, so with no picture there is nothing to reload. Every error is
    /// ignored.
    /// </summary>
    private void testBtn_Click(object sender, EventArgs e)
    {
        string path = Path.GetDirectoryName(Application.ExecutablePath);
        try
        {
            if (File.Exists(path + "\\picturebox.png"))
            {
                File.Delete(path + "\\picturebox.png");
            }
            if(pictureBox.Image != null)
                ImageToBitmap().Save(path + "\\picturebox.png", System.Drawing.Imaging.ImageFormat.Png);

            if (File.Exists(path + "\\picturebox.png"))
            {
                using (FileStream file = new FileStream(path + "\\picturebox.png", FileMode.Open, FileAccess.Read))
                {
                    pictureBox.Image = Image.FromStream(file);
                }
            }
        }
        catch (Exception)
        {
        }
    }
    #region disposing

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is the container the designer passes to the context menu strip, so disposing
        // it releases that menu.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion disposing
    #region Component Designer generated code
    private ToolStrip toolStrip;
    private Panel panel1;
    private Panel panel2;

    /// <summary>
    /// Hosts the picture and, as child controls, the selection and highlight rectangles. It keeps
    /// the default SizeMode, so image pixels map one-to-one to its client coordinates from the
    /// top-left, which the crop relies on.
    /// </summary>
    private PictureBox pictureBox;
    private ToolStripSeparator toolStripSeparator3;
    private Panel SrollPanel;
    private HScrollBar hScrollBar;
    private Label scaleLabel;
    private SaveFileDialog saveFileDialog;
    private OpenFileDialog openFileDialog;
    private ContextMenuStrip contextMenuStrip;
    private ToolStripMenuItem addSelectionBtn;
    private ToolStripMenuItem loadSelectedBtn;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem deletePictureBtn;
    private ToolStripMenuItem addRectangleBtn;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem deleteRectangleBtn;
    private ToolStripDropDownButton savePictureMenu;
    private ToolStripDropDownButton loadPictureMenu;
    private ToolStripMenuItem savePictureFileBtn;
    private ToolStripMenuItem savePictureArchiveBtn;
    private ToolStripMenuItem savePictureClipboardBtn;
    private ToolStripMenuItem loadPictureBtn;
    private ToolStripMenuItem loadPictureArchiveBtn;
    private ToolStripMenuItem loadClipboardBtn;
    private ToolStripMenuItem drawLineBtn;
    private ToolStripButton testBtn;
    private Panel menuPanel;
    private Panel picturePanel;




    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
		components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPictureBox));
        toolStrip = new ToolStrip();
        savePictureMenu = new ToolStripDropDownButton();
        savePictureFileBtn = new ToolStripMenuItem();
        savePictureArchiveBtn = new ToolStripMenuItem();
        savePictureClipboardBtn = new ToolStripMenuItem();
        toolStripSeparator3 = new ToolStripSeparator();
        loadPictureMenu = new ToolStripDropDownButton();
        loadPictureBtn = new ToolStripMenuItem();
        loadPictureArchiveBtn = new ToolStripMenuItem();
        loadClipboardBtn = new ToolStripMenuItem();
        testBtn = new ToolStripButton();
        panel1 = new Panel();
        panel2 = new Panel();
        SrollPanel = new Panel();
        hScrollBar = new HScrollBar();
        scaleLabel = new Label();
        saveFileDialog = new SaveFileDialog();
        openFileDialog = new OpenFileDialog();
        contextMenuStrip = new ContextMenuStrip(components);
        addRectangleBtn = new ToolStripMenuItem();
        deleteRectangleBtn = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        addSelectionBtn = new ToolStripMenuItem();
        loadSelectedBtn = new ToolStripMenuItem();
        toolStripSeparator5 = new ToolStripSeparator();
        deletePictureBtn = new ToolStripMenuItem();
        drawLineBtn = new ToolStripMenuItem();
        menuPanel = new Panel();
        pictureBox = new PictureBox();
        picturePanel = new Panel();
        toolStrip.SuspendLayout();
        SrollPanel.SuspendLayout();
        contextMenuStrip.SuspendLayout();
        menuPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
        picturePanel.SuspendLayout();
        SuspendLayout();
        // 
        // toolStrip
        // 
        toolStrip.Dock = DockStyle.Fill;
        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
        toolStrip.Items.AddRange(new ToolStripItem[] {
            savePictureMenu,
            toolStripSeparator3,
            loadPictureMenu,
            testBtn});
        toolStrip.Location = new Point(0, 0);
        toolStrip.Name = "toolStrip";
        toolStrip.Size = new Size(645, 25);
        toolStrip.TabIndex = 2;
        toolStrip.Text = "toolStrip1";
        // 
        // savePictureMenu
        // 
        savePictureMenu.DropDownItems.AddRange(new ToolStripItem[] {
            savePictureFileBtn,
            savePictureArchiveBtn,
            savePictureClipboardBtn});
        savePictureMenu.ImageTransparentColor = Color.Magenta;
        savePictureMenu.Name = "savePictureMenu";
        savePictureMenu.Size = new Size(88, 22);
        savePictureMenu.Text = "Kép mentése";
        // 
        // savePictureFileBtn
        // 
        savePictureFileBtn.Image = MultiNotepad.Properties.Resources.save;
        savePictureFileBtn.Name = "savePictureFileBtn";
        savePictureFileBtn.Size = new Size(140, 22);
        savePictureFileBtn.Text = "Fájlba";
        savePictureFileBtn.Click += savePictureFileBtn_Click;
        // 
        // savePictureArchiveBtn
        // 
        savePictureArchiveBtn.Image = MultiNotepad.Properties.Resources.save;
        savePictureArchiveBtn.Name = "savePictureArchiveBtn";
        savePictureArchiveBtn.Size = new Size(140, 22);
        savePictureArchiveBtn.Text = "Archív fájlba";
        savePictureArchiveBtn.Click += savePictureArchiveBtn_Click;
        // 
        // savePictureClipboardBtn
        // 
        savePictureClipboardBtn.Image = MultiNotepad.Properties.Resources.clipdoard_copy2;
        savePictureClipboardBtn.Name = "savePictureClipboardBtn";
        savePictureClipboardBtn.Size = new Size(140, 22);
        savePictureClipboardBtn.Text = "Vágólapra";
        savePictureClipboardBtn.Click += savePictureClipboardBtn_Click;
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Name = "toolStripSeparator3";
        toolStripSeparator3.Size = new Size(6, 25);
        // 
        // loadPictureMenu
        // 
        loadPictureMenu.DropDownItems.AddRange(new ToolStripItem[] {
            loadPictureBtn,
            loadPictureArchiveBtn,
            loadClipboardBtn});
        loadPictureMenu.ImageTransparentColor = Color.Magenta;
        loadPictureMenu.Name = "loadPictureMenu";
        loadPictureMenu.Size = new Size(91, 22);
        loadPictureMenu.Text = "Kép betöltése";
        // 
        // loadPictureBtn
        // 
        loadPictureBtn.Image = MultiNotepad.Properties.Resources.import;
        loadPictureBtn.Name = "loadPictureBtn";
        loadPictureBtn.Size = new Size(144, 22);
        loadPictureBtn.Text = "Fájlból";
        loadPictureBtn.Click += loadPictureBtn_Click;
        // 
        // loadPictureArchiveBtn
        // 
        loadPictureArchiveBtn.Image = MultiNotepad.Properties.Resources.import;
        loadPictureArchiveBtn.Name = "loadPictureArchiveBtn";
        loadPictureArchiveBtn.Size = new Size(144, 22);
        loadPictureArchiveBtn.Text = "Archív fájlból";
        loadPictureArchiveBtn.Click += loadPictureArchiveBtn_Click;
        // 
        // loadClipboardBtn
        // 
        loadClipboardBtn.Image = MultiNotepad.Properties.Resources.clipbordFrom;
        loadClipboardBtn.Name = "loadClipboardBtn";
        loadClipboardBtn.Size = new Size(144, 22);
        loadClipboardBtn.Text = "Vágólapról";
        loadClipboardBtn.Click += loadClipboardBtn_Click;
        // 
        // testBtn
        // 
        testBtn.Image = (Image)resources.GetObject("testBtn.Image");
        testBtn.ImageTransparentColor = Color.Magenta;
        testBtn.Name = "testBtn";
        testBtn.Size = new Size(52, 22);
        testBtn.Text = "Teszt";
        testBtn.Visible = false;
        testBtn.Click += testBtn_Click;
        // 
        // panel1
        // 
        panel1.BackColor = Color.DimGray;
        panel1.Dock = DockStyle.Top;
        panel1.Location = new Point(0, 26);
        panel1.Name = "panel1";
        panel1.Size = new Size(645, 1);
        panel1.TabIndex = 3;
        // 
        // panel2
        // 
        panel2.BackColor = Color.DimGray;
        panel2.Dock = DockStyle.Top;
        panel2.Location = new Point(0, 0);
        panel2.Name = "panel2";
        panel2.Size = new Size(645, 1);
        panel2.TabIndex = 4;
        // 
        // SrollPanel
        // 
        SrollPanel.Controls.Add(hScrollBar);
        SrollPanel.Controls.Add(scaleLabel);
        SrollPanel.Dock = DockStyle.Bottom;
        SrollPanel.Location = new Point(0, 127);
        SrollPanel.Name = "SrollPanel";
        SrollPanel.Size = new Size(645, 23);
        SrollPanel.TabIndex = 6;
        // 
        // hScrollBar
        // 
        hScrollBar.Dock = DockStyle.Left;
        hScrollBar.Location = new Point(98, 0);
        hScrollBar.Minimum = 1;
        hScrollBar.Name = "hScrollBar";
        hScrollBar.Size = new Size(484, 23);
        hScrollBar.TabIndex = 7;
        hScrollBar.Value = 100;
        hScrollBar.Scroll += hScrollBar_Scroll;
        // 
        // scaleLabel
        // 
        scaleLabel.Dock = DockStyle.Left;
        scaleLabel.Location = new Point(0, 0);
        scaleLabel.Name = "scaleLabel";
        scaleLabel.Size = new Size(98, 23);
        scaleLabel.TabIndex = 6;
        scaleLabel.Text = "Kicsinyítés: 100%";
        scaleLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // openFileDialog
        // 
        openFileDialog.FileName = "openFileDialog1";
        // 
        // contextMenuStrip
        // 
        contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            addRectangleBtn,
            deleteRectangleBtn,
            toolStripSeparator1,
            addSelectionBtn,
            loadSelectedBtn,
            toolStripSeparator5,
            deletePictureBtn,
            drawLineBtn});
        contextMenuStrip.Name = "contextMenuStrip";
        contextMenuStrip.Size = new Size(180, 148);
        // 
        // addRectangleBtn
        // 
        addRectangleBtn.Image = MultiNotepad.Properties.Resources.rectangle_red;
        addRectangleBtn.Name = "addRectangleBtn";
        addRectangleBtn.Size = new Size(179, 22);
        addRectangleBtn.Text = "Kiemelés hozzáadás";
        addRectangleBtn.Click += addRectangleBtn_Click;
        // 
        // deleteRectangleBtn
        // 
        deleteRectangleBtn.Image = MultiNotepad.Properties.Resources.rectangle_cancel;
        deleteRectangleBtn.Name = "deleteRectangleBtn";
        deleteRectangleBtn.Size = new Size(179, 22);
        deleteRectangleBtn.Text = "Kiemelés törlése";
        deleteRectangleBtn.Click += deleteRectangleBtn_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(176, 6);
        // 
        // addSelectionBtn
        // 
        addSelectionBtn.Image = MultiNotepad.Properties.Resources.cut_selection;
        addSelectionBtn.Name = "addSelectionBtn";
        addSelectionBtn.Size = new Size(179, 22);
        addSelectionBtn.Text = "Kijelölés be/ki";
        addSelectionBtn.Click += addSelectionBtn_Click;
        // 
        // loadSelectedBtn
        // 
        loadSelectedBtn.Image = MultiNotepad.Properties.Resources.image_new;
        loadSelectedBtn.Name = "loadSelectedBtn";
        loadSelectedBtn.Size = new Size(179, 22);
        loadSelectedBtn.Text = "Kijelölés beillesztése";
        loadSelectedBtn.Click += loadSelectedBtn_Click;
        // 
        // toolStripSeparator5
        // 
        toolStripSeparator5.Name = "toolStripSeparator5";
        toolStripSeparator5.Size = new Size(176, 6);
        // 
        // deletePictureBtn
        // 
        deletePictureBtn.Image = MultiNotepad.Properties.Resources.image_delete;
        deletePictureBtn.Name = "deletePictureBtn";
        deletePictureBtn.Size = new Size(179, 22);
        deletePictureBtn.Text = "Kép törlése";
        deletePictureBtn.Click += deletePictureBtn_Click;
        // 
        // drawLineBtn
        // 
        drawLineBtn.Name = "drawLineBtn";
        drawLineBtn.Size = new Size(179, 22);
        drawLineBtn.Text = "Vonal rajzolás";
        drawLineBtn.Visible = false;
        drawLineBtn.Click += drawLineBtn_Click;
        // 
        // menuPanel
        // 
        menuPanel.Controls.Add(toolStrip);
        menuPanel.Dock = DockStyle.Top;
        menuPanel.Location = new Point(0, 1);
        menuPanel.Name = "menuPanel";
        menuPanel.Size = new Size(645, 25);
        menuPanel.TabIndex = 7;
        // 
        // pictureBox
        // 
        pictureBox.Dock = DockStyle.Fill;
        pictureBox.Location = new Point(0, 0);
        pictureBox.Name = "pictureBox";
        pictureBox.Size = new Size(645, 100);
        pictureBox.TabIndex = 5;
        pictureBox.TabStop = false;
        pictureBox.Paint += pictureBox_Paint;
        pictureBox.MouseDown += pictureBox1_MouseDown;
        pictureBox.MouseMove += pictureBox1_MouseMove;
        pictureBox.MouseUp += pictureBox1_MouseUp;
        // 
        // picturePanel
        // 
        picturePanel.AutoScroll = true;
        picturePanel.Controls.Add(pictureBox);
        picturePanel.Dock = DockStyle.Fill;
        picturePanel.Location = new Point(0, 27);
        picturePanel.Name = "picturePanel";
        picturePanel.Size = new Size(645, 100);
        picturePanel.TabIndex = 8;
        // 
        // CPictureBox
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ContextMenuStrip = contextMenuStrip;
        Controls.Add(picturePanel);
        Controls.Add(panel1);
        Controls.Add(menuPanel);
        Controls.Add(panel2);
        Controls.Add(SrollPanel);
        Name = "CPictureBox";
        Size = new Size(645, 150);
        Load += CPictureBox_Load;
        KeyDown += CPictureBox_KeyDown;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        SrollPanel.ResumeLayout(false);
        contextMenuStrip.ResumeLayout(false);
        menuPanel.ResumeLayout(false);
        menuPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
        picturePanel.ResumeLayout(false);
        ResumeLayout(false);
    }

	#endregion
    #endregion

}
}
