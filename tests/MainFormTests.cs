using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace LansaRo.Tests
{
    /// <summary>
    /// Тесты работ программы через главную форму, созданную так же, как ее создает Program
    /// </summary>
    [TestFixture, RequiresSTA]
    public class MainFormTests
    {
        /// <summary>
        /// Проверяемая главная форма
        /// </summary>
        private MainForm form;

        /// <summary>
        /// Временная директория теста
        /// </summary>
        private string dir;

        /// <summary>
        /// Заголовки окон, открытых поверх главной формы за время теста
        /// </summary>
        private List<string> titles;

        /// <summary>
        /// Создает и показывает главную форму, создает временную директорию
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            // Makes any control access from the background worker's thread throw, so such calls
            // fail the test instead of passing unnoticed.
            Control.CheckForIllegalCrossThreadCalls = true;
            form = new MainForm();
            form.Show();
            // A fresh GUID-named directory per test keeps runs from colliding and lets TearDown
            // delete everything at once.
            dir = Path.Combine(Path.GetTempPath(), "lansaro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            titles = new List<string>();
        }

        /// <summary>
        /// Закрывает форму и удаляет временную директорию
        /// </summary>
        [TearDown]
        public void TearDown()
        {
            form.Dispose();
            // Finalizes leftover objects that may still hold files in dir open, so the recursive
            // delete below does not hit locked files.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Получает закрытое поле главной формы
        /// </summary>
        /// <param name="name">Имя поля</param>
        private T Get<T>(string name)
        {
            // Field names must match the designer's private fields exactly, or GetField returns
            // null and the call throws.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Запускает обработку изображений в текущем потоке, закрывая ее сообщения, и возвращает ее результат
        /// </summary>
        private bool DoWork()
        {
            // Calling the handler directly on the test thread means RunWorkerCompleted never runs;
            // only args.Result is checked, and the cast throws if the handler left it null.
            DoWorkEventArgs args = new DoWorkEventArgs(null);
            MethodInfo doWork = typeof(MainForm).GetMethod("backgroundWorker_DoWork", BindingFlags.NonPublic | BindingFlags.Instance);
            Answer(delegate { doWork.Invoke(form, new object[] { form, args }); }, delegate { });
            return (bool)args.Result;
        }

        /// <summary>
        /// Нажимает "Преобразовать", проверяет, что кнопка сразу стала недоступной, и ждет окончания фоновой обработки, закрывая ее сообщения
        /// </summary>
        private void Convert()
        {
            Button buttonDo = Get<Button>("buttonDo");
            Answer(delegate
            {
                buttonDo.PerformClick();
                // Checked right after the click, before any messages are pumped, so the button
                // must be disabled synchronously.
                Assert.IsFalse(buttonDo.Enabled);
                // Pumping messages lets the worker's completion and the Answer timer run on this
                // thread; the 60-second cap stops a hung run from blocking forever.
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!buttonDo.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }, delegate { });
        }

        /// <summary>
        /// Выполняет действие, нажимая в каждом открывшемся поверх главной формы окне кнопку подтверждения
        /// </summary>
        /// <param name="action">Действие</param>
        /// <param name="fill">Заполнение окна перед нажатием кнопки</param>
        private void Answer(Action action, Action<Form> fill)
        {
            // A forms timer ticks on the UI thread only while messages are pumped, which happens
            // inside modal dialog loops and DoEvents, so it can close dialogs that block action.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Copied first, because clicking a dialog's button closes it and changes OpenForms
                // during enumeration.
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                {
                    open.Add(f);
                }
                foreach (Form f in open)
                {
                    // Windows without an accept button are left open, and the main form is never
                    // clicked.
                    if (f != form && f.AcceptButton != null)
                    {
                        // Titles are recorded in the order dialogs are answered, and tests compare
                        // that order.
                        titles.Add(f.Text);
                        fill(f);
                        ((Button)f.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
            action();
            // Dialogs that open after action returns are no longer answered.
            timer.Dispose();
        }

        /// <summary>
        /// Создает файл изображения PNG с разрешением 96 dpi
        /// </summary>
        /// <param name="name">Имя файла</param>
        /// <param name="width">Ширина</param>
        /// <param name="height">Высота</param>
        /// <param name="noise">Заполнить ли изображение шумом вместо красного цвета</param>
        private string MakeImage(string name, int width, int height, bool noise)
        {
            string path = Path.Combine(dir, name);
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                bitmap.SetResolution(96, 96);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.Red);
                }
                if (noise)
                {
                    BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    // Stride includes row padding to a multiple of 4 bytes, e.g. width 1 gives 3
                    // pixel bytes but a stride of 4, so the buffer covers whole rows.
                    byte[] bytes = new byte[data.Stride * height];
                    // A fixed seed gives the same noise every run, so compressed file sizes stay
                    // reproducible.
                    new Random(1).NextBytes(bytes);
                    Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
                    bitmap.UnlockBits(data);
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Возвращает размер изображения из файла
        /// </summary>
        /// <param name="path">Путь к файлу</param>
        private static Size SizeOf(string path)
        {
            // FromFile keeps the file locked until the image is disposed.
            using (Image image = Image.FromFile(path))
            {
                return image.Size;
            }
        }

        /// <summary>
        /// Выбирает обработку одного изображения и результирующую директорию
        /// </summary>
        /// <param name="image">Файл изображения</param>
        /// <param name="resultsDir">Результирующая директория</param>
        private void ChooseSingleImage(string image, string resultsDir)
        {
            Get<RadioButton>("radioSingleImageButton").Checked = true;
            Get<TextBox>("textSingleImageBox").Text = image;
            Get<TextBox>("textResultsDirBox").Text = resultsDir;
        }

        /// <summary>
        /// Выбирает обработку директории изображений и результирующую директорию
        /// </summary>
        /// <param name="images">Директория изображений</param>
        /// <param name="resultsDir">Результирующая директория</param>
        private void ChooseImagesDir(string images, string resultsDir)
        {
            Get<RadioButton>("radioImagesDirButton").Checked = true;
            Get<TextBox>("textImagesDirBox").Text = images;
            Get<TextBox>("textResultsDirBox").Text = resultsDir;
        }

        /// <summary>
        /// Запуск: главное окно "ObtaLia Imager" со значком из ресурсов
        /// </summary>
        [Test]
        public void StartOpensMainWindowWithIcon()
        {
            Assert.AreEqual("ObtaLia Imager", form.Text);
            Assert.IsNotNull(form.Icon);
            Assert.AreEqual(16, form.Icon.Width);
        }

        /// <summary>
        /// Одно изображение: кнопка "Преобразовать" уменьшает его с сохранением пропорций, создает результирующую директорию, заполняет полосу прогресса и сообщает о завершении
        /// </summary>
        [Test]
        public void ConvertOneImageScalesByWidthAndReportsCompletion()
        {
            // Two nonexistent levels check that conversion creates intermediate directories.
            string results = Path.Combine(dir, "out", "new");
            ChooseSingleImage(MakeImage("wide.png", 3000, 1000, false), results);
            Assert.IsTrue(Get<Button>("buttonDo").Enabled);

            Convert();

            CollectionAssert.AreEqual(new[] { "Сообщение", "Операция успешна" }, titles);
            // 3000x1000 is fitted to width 1600: 1000 * 1600 / 3000 = 533.3, giving height 533.
            Assert.AreEqual(new Size(1600, 533), SizeOf(Path.Combine(results, "wide.jpg")));
            Assert.AreEqual(100, Get<ProgressBar>("progressBar").Value);
            Assert.IsTrue(Get<Button>("buttonDo").Enabled);
        }

        /// <summary>
        /// Изображение выше допустимой высоты уменьшается по высоте с сохранением пропорций
        /// </summary>
        [Test]
        public void ConvertScalesByHeight()
        {
            ChooseSingleImage(MakeImage("tall.png", 1000, 3000, false), dir);

            Assert.IsTrue(DoWork());
            // 1000x3000 is fitted to height 1600: 1000 * 1600 / 3000 = 533.3, giving width 533.
            Assert.AreEqual(new Size(533, 1600), SizeOf(Path.Combine(dir, "tall.jpg")));
        }

        /// <summary>
        /// Директория изображений: обрабатываются все изображения, прочие файлы пропускаются
        /// </summary>
        [Test]
        public void ConvertFolderProcessesImagesAndSkipsOtherFiles()
        {
            string images = Path.Combine(dir, "in");
            string results = Path.Combine(dir, "out");
            Directory.CreateDirectory(images);
            File.Move(MakeImage("a.png", 2000, 100, false), Path.Combine(images, "a.png"));
            File.Move(MakeImage("b.png", 200, 100, false), Path.Combine(images, "b.png"));
            File.WriteAllText(Path.Combine(images, "notes.txt"), "не изображение");
            ChooseImagesDir(images, results);

            Assert.IsTrue(DoWork());
            // b.png is within the limits, so it keeps its extension; the text file produces
            // nothing.
            CollectionAssert.AreEquivalent(new[] { "a.jpg", "b.png" }, Array.ConvertAll(Directory.GetFiles(results), Path.GetFileName));
            // 2000x100 at width 1600 gives 100 * 1600 / 2000 = 80.
            Assert.AreEqual(new Size(1600, 80), SizeOf(Path.Combine(results, "a.jpg")));
        }

        /// <summary>
        /// Директория без изображений: предупреждение фоновой обработки и сброс полосы прогресса; исчезнувшая директория: сообщение об ошибке
        /// </summary>
        [Test]
        public void FolderWithoutImagesWarnsAndMissingFolderGivesError()
        {
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "не изображение");
            string images = Path.Combine(dir, "in");
            Directory.CreateDirectory(images);
            // The chosen directory holds only a text file and an empty subdirectory, so neither
            // counts as an image.
            ChooseImagesDir(dir, Path.Combine(dir, "out"));

            Convert();
            ChooseImagesDir(images, Path.Combine(dir, "out"));
            // The button was enabled while the directory existed; deleting it afterwards triggers
            // no revalidation, so the click still runs and reports an error.
            Directory.Delete(images);
            Convert();

            CollectionAssert.AreEqual(new[] { "Сообщение", "Предупреждение", "Сообщение", "Ошибка" }, titles);
            // After the error, the progress bar is back at 0.
            Assert.AreEqual(0, Get<ProgressBar>("progressBar").Value);
        }

        /// <summary>
        /// Ограничение размера файла: изображение в пределах размеров, но больше лимита, сохраняется в JPEG с качеством, при котором файл укладывается в лимит
        /// </summary>
        [Test]
        public void FileSizeLimitLowersJpegQualityUntilFileFits()
        {
            string results = Path.Combine(dir, "out");
            ChooseSingleImage(MakeImage("noise.png", 700, 700, true), results);
            // The 700x700 image is within the size limits, so only the 100 KB file limit forces
            // lower quality.
            Get<NumericUpDown>("numericMaxImgFileSizeUpDown").Value = 100;

            Assert.IsTrue(DoWork());
            CollectionAssert.AreEqual(new[] { "noise.jpg" }, Array.ConvertAll(Directory.GetFiles(results), Path.GetFileName));
            FileInfo result = new FileInfo(Path.Combine(results, "noise.jpg"));
            // Integer division compares whole kibibytes, so anything from 102,400 to 103,423 bytes
            // still counts as 100.
            Assert.LessOrEqual(result.Length / 1024, 100);
            Assert.AreEqual(new Size(700, 700), SizeOf(result.FullName));
        }

        /// <summary>
        /// Изображение в пределах всех ограничений копируется без изменений под своим расширением, в том числе повторно и в его же директорию
        /// </summary>
        [Test]
        public void ImageWithinAllLimitsIsCopiedUnchanged()
        {
            string source = MakeImage("small.png", 200, 100, false);
            string results = Path.Combine(dir, "out");
            ChooseSingleImage(source, results);

            Assert.IsTrue(DoWork());
            // A second run onto the existing copy must succeed as well.
            Assert.IsTrue(DoWork());
            // The result directory is the source's own, so the copy targets the source file
            // itself.
            ChooseSingleImage(source, dir);
            Assert.IsTrue(DoWork());
            CollectionAssert.AreEqual(new[] { "small.png" }, Array.ConvertAll(Directory.GetFiles(results), Path.GetFileName));
            CollectionAssert.AreEqual(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(results, "small.png")));
        }

        /// <summary>
        /// Уменьшенные варианты: отметка показывает сообщение и включает поля, рядом с результатом пишется thumb.-файл заданного размера с белыми полями
        /// </summary>
        [Test]
        public void ThumbnailsAreWrittenWithGivenSizeAndWhiteBorders()
        {
            string results = Path.Combine(dir, "out");
            ChooseSingleImage(MakeImage("red.png", 300, 100, false), results);

            // Ticking the box shows a warning dialog, which Answer confirms.
            Answer(delegate { Get<CheckBox>("checkCreateThumbsBox").Checked = true; }, delegate { });
            CollectionAssert.AreEqual(new[] { "Предупреждение" }, titles);
            Assert.IsTrue(Get<NumericUpDown>("numericThumbWidthUpDown").Enabled);
            Assert.IsTrue(Get<NumericUpDown>("numericThumbHeightUpDown").Enabled);
            Get<NumericUpDown>("numericThumbWidthUpDown").Value = 120;
            Get<NumericUpDown>("numericThumbHeightUpDown").Value = 80;

            Assert.IsTrue(DoWork());
            using (Bitmap thumb = new Bitmap(Path.Combine(results, "thumb.red.jpg")))
            {
                Assert.AreEqual(new Size(120, 80), thumb.Size);
                // 300x100 fits 120x80 as 120x40, centered with 20-pixel white bands above and
                // below; row 2 falls in a band and column 60 in the middle.
                Assert.Greater(thumb.GetPixel(60, 2).G, 200);
                // The center, at row 40, is red, so its green value is low.
                Assert.Less(thumb.GetPixel(60, 40).G, 60);
            }
        }

        /// <summary>
        /// Кнопка "Преобразовать" доступна, только пока выбранный источник существует и указана результирующая директория
        /// </summary>
        [Test]
        public void ConvertButtonNeedsExistingSourceAndResultsDir()
        {
            Button buttonDo = Get<Button>("buttonDo");
            TextBox results = Get<TextBox>("textResultsDirBox");
            TextBox image = Get<TextBox>("textSingleImageBox");
            TextBox images = Get<TextBox>("textImagesDirBox");
            string missing = Path.Combine(dir, "missing");
            ChooseSingleImage(missing, dir);
            Assert.IsFalse(buttonDo.Enabled);
            image.Text = MakeImage("a.png", 200, 100, false);
            Assert.IsTrue(buttonDo.Enabled);
            results.Text = "";
            Assert.IsFalse(buttonDo.Enabled);
            results.Text = dir;
            Assert.IsTrue(buttonDo.Enabled);
            image.Text = missing;
            Assert.IsFalse(buttonDo.Enabled);

            // With a missing source, a missing results directory makes no difference.
            ChooseImagesDir(missing, missing);
            Assert.IsFalse(buttonDo.Enabled);
            // Enabled although the results directory does not exist, since only a nonempty path is
            // required.
            images.Text = dir;
            Assert.IsTrue(buttonDo.Enabled);
            images.Text = missing;
            Assert.IsFalse(buttonDo.Enabled);
        }

        /// <summary>
        /// Результирующая директория, которую нельзя создать, и файл, не являющийся изображением, дают сообщение об ошибке и неуспешный результат
        /// </summary>
        [Test]
        public void InvalidResultsDirOrImageGivesError()
        {
            string text = Path.Combine(dir, "text.png");
            File.WriteAllText(text, "не изображение");

            // A path under a regular file cannot be created as a directory.
            ChooseSingleImage(MakeImage("a.png", 200, 100, false), Path.Combine(text, "out"));
            Assert.IsFalse(DoWork());
            // The .png extension alone does not make this text file readable as an image.
            ChooseSingleImage(text, Path.Combine(dir, "out"));
            Assert.IsFalse(DoWork());

            CollectionAssert.AreEqual(new[] { "Ошибка", "Ошибка" }, titles);
            // Neither failure may leave a partial file behind.
            Assert.IsEmpty(Directory.GetFiles(Path.Combine(dir, "out")));
        }

        /// <summary>
        /// Кнопки "Обзор" открывают свои диалоги и переносят выбор в свои поля
        /// </summary>
        [Test]
        public void BrowseButtonsPutDialogChoiceIntoFields()
        {
            string image = MakeImage("a.png", 200, 100, false);
            // Accepting the results dialog unchanged returns this preset path.
            Get<FolderBrowserDialog>("resultsFolderBrowserDialog").SelectedPath = dir;

            Answer(delegate
            {
                Get<Button>("buttonSingleImageBrowse").PerformClick();
                Get<Button>("buttonResultsDirBrowse").PerformClick();
                Get<RadioButton>("radioImagesDirButton").Checked = true;
                Get<Button>("buttonImagesDirBrowse").PerformClick();
            }, delegate(Form dialog)
            {
                foreach (Control control in dialog.Controls)
                {
                    if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        control.Text = image;
                    }
                }
            });

            CollectionAssert.AreEqual(new[] { "Выберите файл изображения", "Browse For Folder", "Browse For Folder" }, titles);
            Assert.AreEqual(image, Get<TextBox>("textSingleImageBox").Text);
            Assert.AreEqual(dir, Get<TextBox>("textResultsDirBox").Text);
            // The images directory dialog has no preset, so confirming it returns the working
            // directory.
            Assert.AreEqual(Directory.GetCurrentDirectory(), Get<TextBox>("textImagesDirBox").Text);
        }

        /// <summary>
        /// "О программе" открывает окно с названием и версией, которое закрывается кнопкой OK
        /// </summary>
        [Test]
        public void AboutBoxShowsNameAndVersionAndClosesWithOk()
        {
            List<string> texts = new List<string>();
            Answer(delegate { Get<Button>("buttonAbout").PerformClick(); }, delegate(Form box)
            {
                foreach (Control control in box.Controls)
                {
                    texts.Add(control.Text);
                }
            });

            CollectionAssert.AreEqual(new[] { "О программе" }, titles);
            CollectionAssert.Contains(texts, "ObtaLia Imager");
            // The version line combines the prefix with the assembly version 1.0.0.0.
            CollectionAssert.Contains(texts, "Версия 1.0.0.0");
        }

        /// <summary>
        /// Кнопка "?" видна, только если в рабочей директории есть help.pdf
        /// </summary>
        [Test]
        public void HelpButtonShownOnlyWithHelpPdf()
        {
            string current = Directory.GetCurrentDirectory();
            // Restored in finally, because a directory that is the process's working directory
            // cannot be deleted in TearDown.
            Directory.SetCurrentDirectory(dir);
            try
            {
                // Only the file's presence matters here.
                File.WriteAllText("help.pdf", "%PDF-1.4");
                MainForm withHelp = new MainForm();
                // Deleted between constructions, since the check happens in the constructor.
                File.Delete("help.pdf");
                MainForm withoutHelp = new MainForm();
                // Visible reads false until a form is shown, so both forms are shown before
                // asserting.
                withHelp.Show();
                withoutHelp.Show();
                Assert.IsTrue(withHelp.Controls["buttonHelp"].Visible);
                Assert.IsFalse(withoutHelp.Controls["buttonHelp"].Visible);
                withHelp.Dispose();
                withoutHelp.Dispose();
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
            }
        }
    }
}
