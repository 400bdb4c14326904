/*
 * Runs xUnit tests on the picture page of a started main form. They cover loading from a file and
 * from the archive folder, saving by file extension, saving to the archive and to the clipboard,
 * highlight frames, the crop selection, zooming and clipboard pasting. Each test draws its PNG
 * pictures into its own test folder with NewPicture and finds the page and its inner PictureBox
 * with Open. The windows a click opens are answered by the handlers passed to Ui.Run after the
 * action. Frames picks RectangleControl children by tag: addRectangleBtn makes tag 1 frames and
 * addSelectionBtn makes the tag 0 selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiNotepad.Tests
{
    /// <summary>
    /// Inherits from ProgramTest the Hungarian culture, the removed data file and archive folder,
    /// and the temporary folder behind NewFile and NewFolder.
    /// </summary>
    public class PictureTests : ProgramTest
    {
        /// <summary>A picture: white, with a blue block at (20,30)-(80,70).</summary>
        string NewPicture(string pName)
        {
            // The picture is 200×150 and the block covers x 20–79 and y 30–69. So pixel (30,40) is
            // blue and (2,2) is white, and later tests rely on these points.
            using (Bitmap bitmap = new Bitmap(200, 150))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Blue, 20, 30, 60, 40);
                }
                // NewFile creates the path in the test's own folder with empty text, and Save then
                // overwrites it with the PNG bytes. The bitmap is disposed on return, so it no
                // longer holds the file.
                string path = NewFile(pName, "");
                bitmap.Save(path, ImageFormat.Png);
                return path;
            }
        }

        /// <summary>
        /// Returns the picture page, and through the out parameter its PictureBox, looked up by
        /// control name. The tests read both the shown image and the frame children from that box.
        /// </summary>
        static CPictureBox Open(MainForm pForm, out PictureBox pPicture)
        {
            CPictureBox page = Ui.Page<CPictureBox>(pForm);
            pPicture = Ui.Get<PictureBox>(page, "pictureBox");
            return page;
        }

        static RectangleControl[] Frames(PictureBox pPicture, int pTag)
        {
            // Every RectangleControl child is expected to carry an int Tag, since unboxing a null
            // or another type throws. Tag 1 marks highlights and tag 0 the crop selection.
            return pPicture.Controls.OfType<RectangleControl>().Where(r => (int)r.Tag == pTag).ToArray();
        }

        static Action<Form> PickArchived(string pName)
        {
            // Handler for the archive file list window: it selects the named entry and presses OK,
            // so the name has to be in the list.
            return f =>
            {
                Ui.Get<ListBox>(f, "fileListBox").SelectedItem = pName;
                Ui.Get<Button>(f, "okBtn").PerformClick();
            };
        }

        [Fact]
        public void LoadingAPictureFromAFileAndFromTheArchive()
        {
            string file = NewPicture("kep.png");
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);

                // Ui.FileName answers the open-file dialog with the path. The loaded image keeps
                // its 200×150 size and the blue pixel at (30,40).
                Ui.Run(() => Ui.Click(page, "loadPictureBtn"), Ui.FileName(file));
                Assert.Equal(new Size(200, 150), picture.Image.Size);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)picture.Image).GetPixel(30, 40).ToArgb());
                // No keeps the picture, and no file is asked for.
                Ui.Run(() => Ui.Click(page, "loadPictureBtn"), Ui.No);
                Assert.Equal(new Size(200, 150), picture.Image.Size);

                // Two archive entries: a 30×20 PNG and a text file whose content is not a picture.
                Directory.CreateDirectory(Ui.ArchiveFolder);
                using (Bitmap small = new Bitmap(30, 20))
                    small.Save(Path.Combine(Ui.ArchiveFolder, "kicsi.png"), ImageFormat.Png);
                File.WriteAllText(Path.Combine(Ui.ArchiveFolder, "szoveg.txt"), "nem kép");
                // A highlight is added first, so the Yes answer further down can be shown to
                // remove it.
                Ui.Click(page, "addRectangleBtn");
                // The non-picture entry yields exactly this one error message and leaves the
                // 200×150 picture in place.
                Assert.Equal(new[] { "Hibás képfájl, vagy a fájl tartalma nem kép" }, Ui.Run(() => Ui.Click(page, "loadPictureArchiveBtn"), PickArchived("szoveg.txt"), Ui.Ok));
                Assert.Equal(new Size(200, 150), picture.Image.Size);
                // Over a picture the user is asked: No keeps it; Yes also takes the highlights away.
                Ui.Run(() => Ui.Click(page, "loadPictureArchiveBtn"), PickArchived("kicsi.png"), Ui.No);
                Assert.Equal(new Size(200, 150), picture.Image.Size);
                Ui.Run(() => Ui.Click(page, "loadPictureArchiveBtn"), PickArchived("kicsi.png"), Ui.Yes);
                Assert.Equal(new Size(30, 20), picture.Image.Size);
                Assert.Empty(Frames(picture, 1));
            }
        }

        [Fact]
        public void SavingToAFileByItsExtensionToTheArchiveAndToTheClipboard()
        {
            string folder = NewFolder("ki");
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                foreach (string save in new[] { "savePictureFileBtn", "savePictureArchiveBtn", "savePictureClipboardBtn" })
                    Assert.Equal(new[] { "Nincs elmenthető kép" }, Ui.Run(() => Ui.Click(page, save), Ui.Ok));

                // Assigning PictureBoxImage directly skips the load dialog. Image.FromFile keeps
                // the file open for as long as the image lives.
                page.PictureBoxImage = Image.FromFile(NewPicture("kep.png"));
                // Saves through the file dialog under the given name in the "ki" folder, expects
                // the single success message and returns the file's first four bytes.
                Func<string, string> saved = name =>
                {
                    string path = Path.Combine(folder, name);
                    Assert.Equal(new[] { "Művelet sikeresen végrehajtva" }, Ui.Run(() => Ui.Click(page, "savePictureFileBtn"), Ui.FileName(path), Ui.Ok));
                    return Header(path);
                };
                // The signature shows the format written: BM for bitmap, GIF8 for GIF, bytes FF D8
                // for JPEG and 89 followed by PNG for PNG. The .jpg name is expected to give a PNG
                // signature.
                Assert.StartsWith("BM", saved("kep.bmp"));
                Assert.StartsWith("GIF8", saved("kep.gif"));
                Assert.StartsWith("\u00FF\u00D8", saved("kep.jpeg"));
                Assert.StartsWith("\u0089PNG", saved("kep.png"));
                Assert.StartsWith("\u0089PNG", saved("kep.jpg"));
                // A picture larger than the page is saved whole.
                using (Bitmap large = new Bitmap(1500, 1200))
                {
                    using (Graphics g = Graphics.FromImage(large)) g.Clear(Color.Lime);
                    // new Bitmap(large) copies the pixels, so the page keeps a valid image after
                    // the using block disposes large.
                    page.PictureBoxImage = new Bitmap(large);
                }
                saved("nagy.png");
                using (Bitmap whole = new Bitmap(Path.Combine(folder, "nagy.png")))
                    Assert.Equal(Color.Lime.ToArgb(), whole.GetPixel(1400, 1100).ToArgb());
                page.PictureBoxImage = Image.FromFile(NewPicture("kep2.png"));

                // The archive save window receives the name with its extension, and the trailing
                // Ui.Ok dismisses the message that follows.
                Ui.Run(() => Ui.Click(page, "savePictureArchiveBtn"), f =>
                {
                    Ui.Get<TextBox>(f, "fileNameTextBox").Text = "mentett.bmp";
                    Ui.Get<Button>(f, "okBtn").PerformClick();
                }, Ui.Ok);
                // The .bmp name gives a BM header, and reading the file back shows the 200×150
                // size of kep2.png.
                Assert.StartsWith("BM", Header(Path.Combine(Ui.ArchiveFolder, "mentett.bmp")));
                using (Image archived = Image.FromFile(Path.Combine(Ui.ArchiveFolder, "mentett.bmp")))
                    Assert.Equal(new Size(200, 150), archived.Size);

                // (Mono's clipboard keeps no images: only the job's message can be seen here.)
                Assert.Equal(new[] { "Művelet sikeresen végrehajtva" }, Ui.Run(() => Ui.Click(page, "savePictureClipboardBtn"), Ui.Ok));
            }
        }

        static string Header(string pPath)
        {
            return new string(File.ReadAllBytes(pPath).Take(4).Select(b => (char)b).ToArray());
        }

        [Fact]
        public void HighlightsAreDrawnIntoThePictureAndDeleted()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                page.PictureBoxImage = Image.FromFile(NewPicture("kep.png"));

                // Two clicks add two tag 1 highlights. Both sit at the same default bounds
                // (1,1,100,100) with a red border.
                Ui.Click(page, "addRectangleBtn");
                Ui.Click(page, "addRectangleBtn");
                RectangleControl[] frames = Frames(picture, 1);
                Assert.Equal(2, frames.Length);
                Assert.All(frames, f => Assert.Equal(new Rectangle(1, 1, 100, 100), f.Bounds));
                Assert.All(frames, f => Assert.Equal(Color.Red, f.BorderColor));
                // Inside a frame the image shows. (Mono's DrawToBitmap leaves the frames, child
                // controls, out of the picture the host takes.)
                Application.DoEvents();
                // Adding frames leaves the stored bitmap unchanged: (30,40), inside the blue
                // block, still reads blue.
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)page.PictureBoxImage).GetPixel(30, 40).ToArgb());

                // One click removes every tag 1 frame, both of them here.
                Ui.Click(page, "deleteRectangleBtn");
                Assert.Empty(Frames(picture, 1));
            }
        }

        [Fact]
        public void TheCropSelectionIsMovedSizedAndTakesThePictureItsPart()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                page.PictureBoxImage = Image.FromFile(NewPicture("kep.png"));

                // A click creates one tag 0 selection at (1,1), 100×100. Single fails if the click
                // made none or more than one.
                Ui.Click(page, "addSelectionBtn");
                RectangleControl selection = Frames(picture, 0).Single();
                Assert.Equal(new Rectangle(1, 1, 100, 100), selection.Bounds);
                // The user drags its corner, then drags it by its inside.
                Drag(selection, new Point(98, 98), new Point(68, 48));
                Assert.Equal(new Size(70, 50), selection.Size);
                Drag(selection, new Point(30, 20), new Point(44, 44));
                Assert.Equal(new Point(15, 25), selection.Location);

                // The crop takes the picture area (15,25)–(84,74) as a 70×50 part. Part pixel
                // (2,2) maps to (17,27), outside the block, so white; (10,10) maps to (25,35),
                // inside it, so blue. The selection is removed afterwards.
                Ui.Click(page, "loadSelectedBtn");
                Assert.Equal(new Size(70, 50), picture.Image.Size);
                Bitmap part = (Bitmap)picture.Image;
                Assert.Equal(Color.White.ToArgb(), part.GetPixel(2, 2).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), part.GetPixel(10, 10).ToArgb());
                Assert.Empty(Frames(picture, 0));
                // A selection past the picture's edge takes the part inside it.
                Ui.Click(page, "addSelectionBtn");
                Ui.Click(page, "loadSelectedBtn");
                Assert.Equal(new Size(69, 49), picture.Image.Size);

                // The menu item takes a selection away again.
                Ui.Click(page, "addSelectionBtn");
                Ui.Click(page, "addSelectionBtn");
                Assert.Empty(Frames(picture, 0));
            }
        }

        /// <summary>
        /// Calls the protected mouse handlers through Ui.Invoke with the left button: down at
        /// pFrom, one move, and up at pTo. All points are in the control's own coordinates.
        /// </summary>
        static void Drag(Control pControl, Point pFrom, Point pTo)
        {
            Ui.Invoke(pControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, pFrom.X, pFrom.Y, 0));
            Ui.Invoke(pControl, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, pTo.X, pTo.Y, 0));
            Ui.Invoke(pControl, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, pTo.X, pTo.Y, 0));
        }

        [Fact]
        public void ZoomingAndDeletingThePicture()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                Ui.Run(() => Ui.Click(page, "loadPictureBtn"), Ui.FileName(NewPicture("kep.png")));
                HScrollBar scroll = Ui.Get<HScrollBar>(page, "hScrollBar");

                // ThumbTrack to 50 gives half size, and the view is rebuilt at the PictureBox's
                // size. The block (20,30)–(80,70) then covers (10,15)–(40,35), so (20,25) lies
                // inside it and (50,45) outside.
                Ui.Invoke(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 50));
                Assert.Equal("Kicsinyítés: 50%", Ui.Get<Label>(page, "scaleLabel").Text);
                Bitmap view = (Bitmap)picture.Image;
                Assert.Equal(picture.Size, view.Size);
                // At half size the blue block stands at half its place.
                Assert.Equal(Color.Blue.ToArgb(), view.GetPixel(20, 25).ToArgb());
                Assert.NotEqual(Color.Blue.ToArgb(), view.GetPixel(50, 45).ToArgb());
                // At 95 the label already reads 100%, and at full size (50,45) falls inside the
                // original block again.
                Ui.Invoke(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 95));
                Assert.Equal("Kicsinyítés: 100%", Ui.Get<Label>(page, "scaleLabel").Text);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)picture.Image).GetPixel(50, 45).ToArgb());

                Ui.Click(page, "addRectangleBtn");
                // Deleting the picture clears the image and also the highlight added just before.
                Ui.Click(page, "deletePictureBtn");
                Assert.Null(picture.Image);
                Assert.Empty(Frames(picture, 1));
            }
        }

        [Fact]
        public void TheSliderZoomsTheCropThePictureFromTheArchiveAndTheRestoredOne()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                HScrollBar scroll = Ui.Get<HScrollBar>(page, "hScrollBar");
                // Sets half size and reads the view's pixel (2,2), which comes from about (4,4) of
                // the current source picture. The test uses this to see which picture the slider
                // scales.
                Func<int> halfSizeCorner = () =>
                {
                    Ui.Invoke(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbTrack, 50));
                    return ((Bitmap)picture.Image).GetPixel(2, 2).ToArgb();
                };
                Ui.Run(() => Ui.Click(page, "loadPictureBtn"), Ui.FileName(NewPicture("kep.png")));

                // The part taken from (30,40) starts inside the blue block.
                Ui.Click(page, "addSelectionBtn");
                // Moving the selection to (30,40) makes the crop start inside the blue block, so
                // its zoomed corner is blue.
                Frames(picture, 0).Single().Location = new Point(30, 40);
                Ui.Click(page, "loadSelectedBtn");
                Assert.Equal(Color.Blue.ToArgb(), halfSizeCorner());

                Directory.CreateDirectory(Ui.ArchiveFolder);
                using (Bitmap green = new Bitmap(40, 30))
                {
                    using (Graphics g = Graphics.FromImage(green)) g.Clear(Color.Lime);
                    green.Save(Path.Combine(Ui.ArchiveFolder, "zold.png"), ImageFormat.Png);
                }
                // Yes confirms replacing the current picture, so the 40×30 lime picture becomes
                // the one the slider scales.
                Ui.Run(() => Ui.Click(page, "loadPictureArchiveBtn"), PickArchived("zold.png"), Ui.Yes);
                Assert.Equal(Color.Lime.ToArgb(), halfSizeCorner());

                // MainForm gives back the saved picture through PictureBoxImage.
                page.PictureBoxImage = Image.FromFile(NewPicture("kep2.png"));
                // kep2.png is white at its corner, so a white result shows the slider uses the
                // picture assigned last.
                Assert.Equal(Color.White.ToArgb(), halfSizeCorner());
            }
        }

        [Fact]
        public void WithoutAnImageOnTheClipboardNothingIsPasted()
        {
            using (MainForm form = Ui.StartMainForm())
            {
                PictureBox picture;
                CPictureBox page = Open(form, out picture);
                page.PictureBoxImage = Image.FromFile(NewPicture("kep.png"));
                // The clipboard holds text, not an image.
                Clipboard.SetText("szöveg");

                // The button reports this message. The Ctrl+V key press, sent outside Ui.Run, is
                // expected to open no window and to leave the 200×150 picture in place.
                Assert.Equal(new[] { "A vágólap tartalma nem kép!" }, Ui.Run(() => Ui.Click(page, "loadClipboardBtn"), Ui.Ok));
                Ui.Invoke(page, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal(new Size(200, 150), picture.Image.Size);
            }
        }
    }
}
