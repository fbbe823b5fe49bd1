using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.IO;

namespace LansaRo
{
    /// <summary>
    /// Главная форма программы
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Конструктор. Стартовые действия после вызова метода <see cref="InitializeComponent()"/>
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // если файл pdf-инструкции существует в директории с exe-файлом приложения, то отображаем кнопку запуска инструкции
            buttonHelp.Visible = File.Exists("help.pdf");

            // получаем имя текущей директории и устанавливаем его как начальную в диалогахам для выбора директорий и файлов изображений
            string dir = Directory.GetCurrentDirectory();
            // All three dialogs open at the working directory as it was when the form was created.
            openImgFileDialog.InitialDirectory = dir;
            imagesFolderBrowserDialog.SelectedPath = dir;
            resultsFolderBrowserDialog.SelectedPath = dir;

            // The worker handlers are attached here rather than in the designer, once per form
            // instance.
            backgroundWorker.DoWork += backgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
        }

        /// <summary>
        /// Метод для перерасчета размеров изображения. Результирующие размеры изображения в пропорциях сохраняют пропорции исходного изображения
        /// </summary>
        /// <param name="size">Исходный размер изображения</param>
        /// <param name="width">Новая ширина изображения</param>
        /// <param name="height">Новая высота изображения</param>
        private Size getNewImageSize(Size size, int width, int height)
        {
            double newWidth = width;
            double newHeight = height;

            // Each ratio says how far that side must scale to hit its target, and the smaller one
            // decides the fit so the result stays inside both limits. Example: 4000x2000 into
            // 1600x1600 gives ratios 0.4 and 0.8, so the width lands on exactly 1600 and the
            // height is floor(2000 * 0.4) = 800.
            double wRatio = (double)width / size.Width;
            double hRatio = (double)height / size.Height;

            // защита от пустых результирующих длин сторон изображения
            if (height == 0)
            {
                // A zero target height means "scale by width only": the height copies the width
                // ratio, and since the two ratios are then equal the width branch is chosen below.
                // Example: 3200x2400 with width 1600 and height 0 gives 1600x1200.
                hRatio = wRatio;
                newHeight = hRatio * size.Height;
            }
            else if (width == 0)
            {
                wRatio = hRatio;
                newWidth = wRatio * size.Width;
            }

            // получаем минимальное приращение из ширины и высоты
            double ratio = Math.Min(wRatio, hRatio);

            // проверяем, что минимальное приращение выбрано по ширине или высоте
            bool isWMinRatio = wRatio == ratio;

            // получаем новую ширину и высоту изображения
            int newImageWidth = isWMinRatio ? (int)newWidth : (int)Math.Floor(size.Width * ratio);
            int newImageHeight = !isWMinRatio ? (int)newHeight : (int)Math.Floor(size.Height * ratio);

            // возвращаем размер изображения
            return new Size(newImageWidth, newImageHeight);
        }

        /// <summary>
        /// Метод для производства операции ресайза изображения
        /// </summary>
        /// <param name="src">Изображение, к которому необходимо применить операцию ресайза</param>
        /// <param name="width">Новая ширина изображения</param>
        /// <param name="height">Новая высота изображения</param>
        /// <returns>Результирующее изображение</returns>
        private Image resizeImage(Image src, int width, int height)
        {
            // получаем размер исходного изображения
            Size srcSize = src.Size;

            // The canvas is exactly width by height, or the proportional length when one of them
            // is zero. The fitted picture is centered on it with white margins. Example: 400x200
            // into 100x100 draws 100x50 at offset (0,25).
            double newWidth = width;
            double newHeight = height;

            double wRatio = (double)width / srcSize.Width;
            double hRatio = (double)height / srcSize.Height;

            // защита от пустой ширины
            if (height == 0)
            {
                hRatio = wRatio;
                newHeight = hRatio * srcSize.Height;
            }
            else if (width == 0)
            {
                wRatio = hRatio;
                newWidth = wRatio * srcSize.Width;
            }

            // получаем минимальное приращение размера
            double ratio = Math.Min(wRatio, hRatio);

            // определяем, было ли минимальное приращение размера определено по ширине или высоте изображения
            bool isWMinRatio = wRatio == ratio;

            // получаем новый размер изображения
            Size newImageSize = getNewImageSize(srcSize, width, height);

            // определяем новую ширину и высоту результирующего изображения
            int resultWidth = newImageSize.Width;
            // The logic above repeats getNewImageSize only to learn which side fits exactly. The
            // offsets go on the other side, and they are 0 whenever width or height was passed as
            // zero.
            int resultHeight = newImageSize.Height;

            // получаем смещение ширины изображения, если приращение изображения было определено по ширине
            int offsetWidth = isWMinRatio ? 0 : (int)Math.Floor((newWidth - resultWidth) / 2);
            // получаем смещение высоты изображения, если приращение изображения было определено по высоте
            int offsetHeight = !isWMinRatio ? 0 : (int)Math.Floor((newHeight - resultHeight) / 2);

            // создаем изображение
            Bitmap resultImage = new Bitmap((int)newWidth, (int)newHeight, PixelFormat.Format24bppRgb);

            // устанавливаем нужное разрешение изображения
            resultImage.SetResolution(src.HorizontalResolution, src.VerticalResolution);

            // создаем объект Graphics
            Graphics resultGraphics = Graphics.FromImage(resultImage);

            // очищаем изображение белым цветом
            resultGraphics.Clear(Color.White);

            // устанавливаем режим интерполяции
            resultGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // рендерим
            resultGraphics.DrawImage(src, new Rectangle(offsetWidth, offsetHeight, resultWidth, resultHeight),
                new Rectangle(0, 0, srcSize.Width, srcSize.Height), GraphicsUnit.Pixel);

            // освобождем ресурсы объекта Graphics
            resultGraphics.Dispose();

            // возвращаем результат
            return resultImage;
        }

        /// <summary>
        /// Обработчик события состояния чекбокса для указания обработки определенного изображения
        /// </summary>
        /// <param name="sender">Событие чекает/анчекает</param>
        /// <param name="e">Параметры события</param>
        private void radioSingleImageButton_CheckedChanged(object sender, EventArgs e)
        {
            textSingleImageBox.Enabled = radioSingleImageButton.Checked;
            buttonSingleImageBrowse.Enabled = radioSingleImageButton.Checked;

            // если выбрана обработка определенного изображения, то устанавливаем фокус (обычного нажатия пробела будет достаточно для того, чтобы вызвать диалог для выбора файла)
            if (radioSingleImageButton.Checked)
            {
                textSingleImageBox.Focus();
            }
        }

        /// <summary>
        /// Обработчик события состояния чекбокса для указания обработки файлов изображений из определенной директории
        /// </summary>
        /// <param name="sender">Событие чекает/анчекает</param>
        /// <param name="e">Параметры события</param>
        private void radioImagesDirButton_CheckedChanged(object sender, EventArgs e)
        {
            textImagesDirBox.Enabled = radioImagesDirButton.Checked;
            buttonImagesDirBrowse.Enabled = radioImagesDirButton.Checked;

            // если выбрана обработка файлов изображений из определенной директории, то устанавливаем фокус (обычного нажатия пробела будет достаточно для того, чтобы вызвать диалог для выбора директории)
            if (radioImagesDirButton.Checked)
            {
                textImagesDirBox.Focus();
            }
        }

        /// <summary>
        /// Обработчик события изменения текста в поле ввода с файлом определенного изображения
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void textSingleImageBox_TextChanged(object sender, EventArgs e)
        {
            bool imageFileSuccess = textSingleImageBox.TextLength > 0 && File.Exists(textSingleImageBox.Text);
            bool resultsDirSuccess = textResultsDirBox.TextLength > 0;
            buttonDo.Enabled = imageFileSuccess && resultsDirSuccess;
        }

        /// <summary>
        /// Обработчик события изменения текста в поле ввода с файлом директории с изображениями для обработки
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void textImagesDirBox_TextChanged(object sender, EventArgs e)
        {
            bool imagesDirSuccess = textImagesDirBox.TextLength > 0 && Directory.Exists(textImagesDirBox.Text);
            bool resultsDirSuccess = textResultsDirBox.TextLength > 0;
            buttonDo.Enabled = imagesDirSuccess && resultsDirSuccess;
        }

        /// <summary>
        /// Обработчик события изменения текста в поле ввода с результирующей директорией
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void textResultsDirBox_TextChanged(object sender, EventArgs e)
        {
            // если результирующая директория не указана, то делаем неактивной кнопку "Обработать"
            if (textResultsDirBox.TextLength == 0)
            {
                buttonDo.Enabled = false;
                return;
            }

            // если было указано обработать одно изображение, то делаем доступной кнопку "Обработать" при условии, 
            //  что был указан существующий файл
            if (radioSingleImageButton.Checked)
            {
                // The results directory only has to be non-empty, because DoWork creates it if it
                // doesn't exist.
                buttonDo.Enabled = textSingleImageBox.TextLength > 0 && File.Exists(textSingleImageBox.Text);
            }
            else // иначе делаем доступной кнопку "Обработать" при условии, что была указана существующая директория
            {
                buttonDo.Enabled = textImagesDirBox.TextLength > 0 && Directory.Exists(textImagesDirBox.Text);
            }
        }

        /// <summary>
        /// Обработчик чека/анчека опции "Создавать уменьшенные варианты"
        /// </summary>
        /// <param name="sender">Событие чека/анчека</param>
        /// <param name="e">Параметры события</param>
        private void checkCreateThumbsBox_CheckedChanged(object sender, EventArgs e)
        {
            labelThumbWidth.Enabled = checkCreateThumbsBox.Checked;
            numericThumbWidthUpDown.Enabled = checkCreateThumbsBox.Checked;
            labelThumbHeight.Enabled = checkCreateThumbsBox.Checked;
            numericThumbHeightUpDown.Enabled = checkCreateThumbsBox.Checked;

            MessageBox.Show(this, "Файлы уменьшенных изображений будут также сохранены в результирующую директорию. К началу имени каждого файла будет добавлен префикс \"thumb\".", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Обработчик события нажатия на кнопку вызова диалога открытия файла
        /// </summary>
        /// <param name="sender">Событие нажатия на кнопку</param>
        /// <param name="e">Параметры события</param>
        private void buttonSingleImageBrowse_Click(object sender, EventArgs e)
        {
            if (buttonSingleImageBrowse.Enabled && openImgFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textSingleImageBox.Text = openImgFileDialog.FileName;
            }
        }

        /// <summary>
        /// Обработчик события нажатия на кнопку вызова диалога выбора директории с файлами изображений для обработки
        /// </summary>
        /// <param name="sender">Событие нажатия на кнопку</param>
        /// <param name="e">Параметры события</param>
        private void buttonImagesDirBrowse_Click(object sender, EventArgs e)
        {
            if (buttonImagesDirBrowse.Enabled && imagesFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                textImagesDirBox.Text = imagesFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Обработчик события вызова диалога выбора результирующей директории
        /// </summary>
        /// <param name="sender">Событие вызова диалога</param>
        /// <param name="e">Параметры события</param>
        private void buttonResultsDirBrowse_Click(object sender, EventArgs e)
        {
            if (resultsFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                textResultsDirBox.Text = resultsFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Обработчик события нажатия на кнопку вызова инструкции
        /// </summary>
        /// <param name="sender">Событие нажатия на кнопку</param>
        /// <param name="e">Параметры события</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The relative name resolves against the current working directory, the same as the
            // File.Exists check that decides whether this button is shown. The file opens with
            // whatever the shell associates with .pdf.
            Process.Start("help.pdf");
        }

        /// <summary>
        /// Обработчика события нажатия на кнопку вызова диалога "О программе"
        /// </summary>
        /// <param name="sender">Событие нажатия на кнопку</param>
        /// <param name="e">Параметры события</param>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.ShowDialog(this);
        }

        /// <summary>
        /// Обработчик события нажатия на кнопку запуска обработки файлов изображений
        /// </summary>
        /// <param name="sender">Событие нажатия на кнопку</param>
        /// <param name="e">Параметры события</param>
        private void buttonDo_Click(object sender, EventArgs e)
        {
            if (buttonDo.Enabled)
            {
                MessageBox.Show(this, "Все результирующие (обработанные) файлы после преобразования будут иметь формат JPEG, если их размер был уменьшен.", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // делаем недоступной кнопку "Обработать"
                buttonDo.Enabled = false;

                // The button is disabled before starting, because RunWorkerAsync throws while the
                // worker is busy. RunWorkerCompleted enables it again.
                backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Обработчик события запуска фонового процесса обработки файлов изображений
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // изначально результат обработки - успех
            e.Result = true;

            // если результирующая директория не существует, то пробуем создать ее
            if (!Directory.Exists(textResultsDirBox.Text))
            {
                try
                {
                    Directory.CreateDirectory(textResultsDirBox.Text);
                }
                catch
                {
                    // DoWork runs off the UI thread, so message boxes are marshalled to the form.
                    // Invoke blocks the worker until the box is closed.
                    Invoke((MethodInvoker)delegate { MessageBox.Show(this, "Не удается создать результирующую директорию.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                    e.Result = false;
                    return;
                }
            }

            // создаем список файлов изображений, которые необходимо обработать
            List<string> filesOfImagesForOperation = new List<string>();

            // если было указано обрабатывать определенное изображение, то добавляем в список обработки указанный файл при условии, что он является файлом изображения и имеет формат, который поддерживается нашей библиотекой работы с изображениями
            if (radioSingleImageButton.Checked)
            {
                try
                {
                    // The image is loaded only to test whether it decodes. A file that isn't a
                    // supported image throws here and is left out. Dispose releases the file
                    // handle right away.
                    Image.FromFile(textSingleImageBox.Text).Dispose();

                    filesOfImagesForOperation.Add(textSingleImageBox.Text);

                    GC.Collect();

                    // A single image skips the per-file scan, so the bar jumps straight to the
                    // halfway mark.
                    backgroundWorker.ReportProgress(50);
                }
                catch
                {
                    Invoke((MethodInvoker)delegate { MessageBox.Show(this, "Указанный файл не является файлом изображения либо изображение имеет неверный формат или не поддерживается.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                }
            }
            else // иначе получаем все файлы изображений из определенной директории, и добавляем в список обработки те файлы, которые являются файлами изображений и имеют формат, который поддерживается нашей библиотекой работы с изображениями
            {
                // получаем список файлов из определенной директории
                string[] files = Directory.GetFiles(textImagesDirBox.Text);

                // пробегаем по списку файлов
                int i = 0;
                // This phase fills 0..50 of the progress bar. Example: with 4 files it reports 12,
                // 25, 37, 50. An empty directory never enters the loop, so the division by
                // files.Length never runs.
                foreach (string file in files)
                {
                    try
                    {
                        // определяем, является ли файл изображением
                        Image.FromFile(file).Dispose();
                        // добавляем в список обработки файл, если он является изображением
                        filesOfImagesForOperation.Add(file);
                        GC.Collect();
                    }
                    catch { }

                    // обновляем полосу прогресса
                    backgroundWorker.ReportProgress(++i * 50 / files.Length);
                }

                // если в списке обработки изображений нет ни одного файла, то выводим сообщение об этом
                if (filesOfImagesForOperation.Count == 0)
                {
                    Invoke((MethodInvoker)delegate { MessageBox.Show(this, "В указанной директории нет ни одного файла изображения или форматы изображений из данной директории не поддерживаются.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning); });
                }
            }

            // если список обработки изображений не пуст, то производим обработку самих изображений
            if (filesOfImagesForOperation.Count > 0)
            {
                // получаем кодировщик изображений в формате JPEG
                ImageCodecInfo encoder = null;
                ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
                foreach (ImageCodecInfo codec in codecs)
                {
                    if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    {
                        encoder = codec;
                        break;
                    }
                }

                // Without a JPEG codec no output can be written, so the whole run is abandoned
                // before any file is touched.
                if (encoder == null)
                {
                    Invoke((MethodInvoker)delegate { MessageBox.Show(this, "В системе не удается найти кодировщик для формата JPEG.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                    e.Result = false;
                    return;
                }

                // настраиваем параметры кодировщика JPEG
                Encoder qualityEncoder = Encoder.Quality;
                // One parameter slot is reused. Param[0] is replaced each time the quality
                // changes.
                EncoderParameters encoderParams = new EncoderParameters(1);
                
                // получаем ограничения на результирующие файлы изображений пользовательских установок
                int maxWidth = (int)numericMaxImgWidthUpDown.Value;
                int maxHeight = (int)numericMaxImgHeightUpDown.Value;
                // The limit is in kilobytes. The designer keeps it between 100 and 2048, and the
                // width and height between 100 and 1600, so none of them is ever zero here.
                int maxFileSize = (int)numericMaxImgFileSizeUpDown.Value;

                // запускаем обработку файлов изображений
                int j = 0;
                // This phase fills 50..100. Example: with 4 images it reports 62, 75, 87, 100.
                foreach (string fileName in filesOfImagesForOperation)
                {
                    // расчитываем результирующий файл изображения
                    string resultFileName = Path.Combine(textResultsDirBox.Text, Path.GetFileNameWithoutExtension(fileName) + ".jpg");

                    // изначальное качество при создании нового изображения
                    long quality = 75;

                    try
                    {
                        // загружаем изображение для обработки
                        Image srcImg = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName)));

                        // размеры изображения
                        Size resultSize = srcImg.Size;

                        // переменная для индикации того, что были уменьшены размеры изображения
                        bool wasSizeDecreased = false;

                        // если высота больше допустимой, то устанавливаем новую высоту
                        if (resultSize.Height > maxHeight)
                        {
                            // Height is limited first and width second, and each call keeps
                            // proportions, so the second step can only shrink further and the
                            // result fits both limits. Example: 4000x3000 with 1600/1600 becomes
                            // 2133x1600 and then 1600x1200.
                            resultSize = getNewImageSize(resultSize, 0, maxHeight);
                            wasSizeDecreased = true;
                        }

                        // если ширина больше допустимой, то устанавливаем новую ширину
                        if (resultSize.Width > maxWidth)
                        {
                            resultSize = getNewImageSize(resultSize, maxWidth, 0);
                            wasSizeDecreased = true;
                        }

                        // переменная для хранения результирующего изображения
                        Image resultImg = null;

                        // параметры качества кодировщика
                        EncoderParameter qualityParam = new EncoderParameter(qualityEncoder, quality);
                        // Each file starts again at quality 75. The decrements from the previous
                        // file don't carry over.
                        encoderParams.Param[0] = qualityParam;

                        // если были уменьшены размеры исходного изображения, то делаем операцию ресайза
                        if (wasSizeDecreased)
                        {
                            // делаем операцию ресайза
                            resultImg = resizeImage(srcImg, resultSize.Width, resultSize.Height);

                            // сохраняем результат
                            resultImg.Save(resultFileName, encoder, encoderParams);
                        }
                        else
                        {
                            // получаем размер файла изображения (необходимо получить в байтах)
                            FileInfo srcFile = new FileInfo(fileName);

                            // определяем результирующее изображение
                            resultImg = srcImg;

                            // если размер файла изображения больше допустимого, то сохраняем изображение в формате JPEG
                            if ((srcFile.Length / 1024) > maxFileSize)
                            {
                                // сохраняем результат
                                resultImg.Save(resultFileName, encoder, encoderParams);
                            }
                            else
                            {
                                // получаем новое имя результирующего файла
                                resultFileName = Path.ChangeExtension(resultFileName, Path.GetExtension(fileName));

                                // копируем изображение без изменений
                                if (!string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(resultFileName), StringComparison.OrdinalIgnoreCase))
                                {
                                    // Copying a file onto itself would throw. The comparison
                                    // ignores case, as Windows paths do, so it catches a result
                                    // directory that is the source directory.
                                    File.Copy(fileName, resultFileName, true);
                                }
                            }
                        }

                        // корректируем качество до того момента, пока размер файла не станет доступным для отображения
                        while (true)
                        {
                            // получаем размер результирующего файла
                            FileInfo resultFile = new FileInfo(resultFileName);

                            // если размер файла результирующего изображения в кб'ах был меньше установленного ограничения, то завершаем цикл
                            if ((resultFile.Length / 1024) <= maxFileSize)
                            {
                                break;
                            }

                            // уменьшаем качество и настраиваем параметры кодировщика
                            quality--;
                            // The quality drops one step per pass until the whole-KB size, which
                            // is truncated, fits the limit. With a limit of 500, a file of 513,023
                            // bytes counts as 500 KB and passes. A copied or re-saved file that
                            // already fits leaves on the first check.
                            qualityParam = new EncoderParameter(qualityEncoder, quality);
                            encoderParams.Param[0] = qualityParam;

                            // удаляем файл изображения на диске
                            File.Delete(resultFileName);

                            // сохраняем изображение в формате JPEG
                            resultFileName = Path.ChangeExtension(resultFileName, ".jpg");
                            // After the first re-encode the output is always .jpg, even when the
                            // unchanged copy kept the source extension. Sources that differ only
                            // by extension share one .jpg name, and the later one overwrites the
                            // earlier.
                            resultImg.Save(resultFileName, encoder, encoderParams);
                        }

                        // если нужно создать уменьшенную копию изображения
                        if (checkCreateThumbsBox.Checked)
                        {
                            // получаем новое файловое имя для результирующего файла
                            resultFileName = Path.Combine(textResultsDirBox.Text, "thumb." + Path.GetFileNameWithoutExtension(fileName) + ".jpg");

                            // параметры качества кодировщика
                            qualityParam = new EncoderParameter(qualityEncoder, 100L);
                            // Thumbnails are saved at full quality with a "thumb." prefix. They
                            // are not subject to the file-size limit, and they are always drawn
                            // from the original source image, not from the resized one.
                            encoderParams.Param[0] = qualityParam;

                            // делаем ресайз изображения
                            Image resultThumbImg = resizeImage(srcImg, (int)numericThumbWidthUpDown.Value, (int)numericThumbHeightUpDown.Value);

                            // сохраняем 
                            resultThumbImg.Save(resultFileName, encoder, encoderParams);
                            resultThumbImg.Dispose();
                        }

                        // освобождаем ресурсы изображений
                        resultImg.Dispose();
                        srcImg.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Invoke((MethodInvoker)delegate { MessageBox.Show(this, "Произошла ошибка при обработке файла " + Path.GetFileName(fileName) + ". Подробности:\r\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error); });
                        e.Result = false;
                        // The first failing file ends the run: the files after it are not
                        // processed, and the run counts as failed.
                        break;
                    }

                    // обновляем полосу прогресса
                    backgroundWorker.ReportProgress(++j * 50 / filesOfImagesForOperation.Count + 50);

                    GC.Collect();
                }
            }
            else
            {
                // результат - провал
                e.Result = false;
            }
        }

        /// <summary>
        /// Обработчик события изменения прогресса обработки файлов изображений в фоновом процессе
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // This handler runs on the UI thread. Reported values stay within 0..100, which
            // matches the bar's default Maximum.
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Обработчик события окончания работы фонового процесса
        /// </summary>
        /// <param name="sender">Событие</param>
        /// <param name="e">Параметры события</param>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // делаем доступной кнопку "Обработать"
            buttonDo.Enabled = true;

            // если обработка прошла успешно, то выводим сообщение об успешном окончании обработки
            if (e.Error == null && (bool)e.Result)
            {
                MessageBox.Show(this, "Обработка завершена.", "Операция успешна", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Result is read only when Error is null, because reading it after DoWork threw
                // would itself throw. Exceptions outside the per-file try, such as from
                // Directory.GetFiles, arrive here as Error.
                if (e.Error != null)
                {
                    MessageBox.Show(this, "Произошла ошибка при обработке. Подробности:\r\n" + e.Error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The bar is reset only on failure. After a successful run it stays full.
                progressBar.Value = 0;
            }
        }
    }
}
