namespace LansaRo
{
    partial class MainForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radioSingleImageButton = new System.Windows.Forms.RadioButton();
            this.textSingleImageBox = new System.Windows.Forms.TextBox();
            this.buttonSingleImageBrowse = new System.Windows.Forms.Button();
            this.buttonImagesDirBrowse = new System.Windows.Forms.Button();
            this.textImagesDirBox = new System.Windows.Forms.TextBox();
            this.radioImagesDirButton = new System.Windows.Forms.RadioButton();
            this.labelResultsDir = new System.Windows.Forms.Label();
            this.textResultsDirBox = new System.Windows.Forms.TextBox();
            this.buttonResultsDirBrowse = new System.Windows.Forms.Button();
            this.groupParamsBox = new System.Windows.Forms.GroupBox();
            this.numericMaxImgFileSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.numericMaxImgHeightUpDown = new System.Windows.Forms.NumericUpDown();
            this.numericMaxImgWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelMaxImgFileSize = new System.Windows.Forms.Label();
            this.labelMaxImgHeight = new System.Windows.Forms.Label();
            this.labelMaxImgWidth = new System.Windows.Forms.Label();
            this.groupPathsBox = new System.Windows.Forms.GroupBox();
            this.groupThumbsBox = new System.Windows.Forms.GroupBox();
            this.numericThumbHeightUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelThumbHeight = new System.Windows.Forms.Label();
            this.numericThumbWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelThumbWidth = new System.Windows.Forms.Label();
            this.checkCreateThumbsBox = new System.Windows.Forms.CheckBox();
            this.buttonDo = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.openImgFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.imagesFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.resultsFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupParamsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgFileSizeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgHeightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgWidthUpDown)).BeginInit();
            this.groupPathsBox.SuspendLayout();
            this.groupThumbsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericThumbHeightUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThumbWidthUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // radioSingleImageButton
            // 
            this.radioSingleImageButton.AutoSize = true;
            this.radioSingleImageButton.Location = new System.Drawing.Point(10, 19);
            this.radioSingleImageButton.Name = "radioSingleImageButton";
            this.radioSingleImageButton.Size = new System.Drawing.Size(125, 17);
            this.radioSingleImageButton.TabIndex = 0;
            this.radioSingleImageButton.TabStop = true;
            this.radioSingleImageButton.Text = "Одно изображение:";
            this.radioSingleImageButton.UseVisualStyleBackColor = true;
            this.radioSingleImageButton.CheckedChanged += new System.EventHandler(this.radioSingleImageButton_CheckedChanged);
            // 
            // textSingleImageBox
            // 
            this.textSingleImageBox.Location = new System.Drawing.Point(137, 18);
            this.textSingleImageBox.Name = "textSingleImageBox";
            this.textSingleImageBox.Size = new System.Drawing.Size(126, 20);
            this.textSingleImageBox.TabIndex = 1;
            this.textSingleImageBox.TextChanged += new System.EventHandler(this.textSingleImageBox_TextChanged);
            // 
            // buttonSingleImageBrowse
            // 
            this.buttonSingleImageBrowse.Location = new System.Drawing.Point(272, 17);
            this.buttonSingleImageBrowse.Name = "buttonSingleImageBrowse";
            this.buttonSingleImageBrowse.Size = new System.Drawing.Size(52, 22);
            this.buttonSingleImageBrowse.TabIndex = 2;
            this.buttonSingleImageBrowse.Text = "Обзор";
            this.buttonSingleImageBrowse.UseVisualStyleBackColor = true;
            this.buttonSingleImageBrowse.Click += new System.EventHandler(this.buttonSingleImageBrowse_Click);
            // 
            // buttonImagesDirBrowse
            // 
            this.buttonImagesDirBrowse.Enabled = false;
            this.buttonImagesDirBrowse.Location = new System.Drawing.Point(272, 46);
            this.buttonImagesDirBrowse.Name = "buttonImagesDirBrowse";
            this.buttonImagesDirBrowse.Size = new System.Drawing.Size(52, 22);
            this.buttonImagesDirBrowse.TabIndex = 5;
            this.buttonImagesDirBrowse.Text = "Обзор";
            this.buttonImagesDirBrowse.UseVisualStyleBackColor = true;
            this.buttonImagesDirBrowse.Click += new System.EventHandler(this.buttonImagesDirBrowse_Click);
            // 
            // textImagesDirBox
            // 
            this.textImagesDirBox.Enabled = false;
            this.textImagesDirBox.Location = new System.Drawing.Point(171, 47);
            this.textImagesDirBox.Name = "textImagesDirBox";
            this.textImagesDirBox.Size = new System.Drawing.Size(92, 20);
            this.textImagesDirBox.TabIndex = 4;
            this.textImagesDirBox.TextChanged += new System.EventHandler(this.textImagesDirBox_TextChanged);
            // 
            // radioImagesDirButton
            // 
            this.radioImagesDirButton.AutoSize = true;
            this.radioImagesDirButton.Location = new System.Drawing.Point(10, 48);
            this.radioImagesDirButton.Name = "radioImagesDirButton";
            this.radioImagesDirButton.Size = new System.Drawing.Size(161, 17);
            this.radioImagesDirButton.TabIndex = 3;
            this.radioImagesDirButton.TabStop = true;
            this.radioImagesDirButton.Text = "Директория изображений:";
            this.radioImagesDirButton.UseVisualStyleBackColor = true;
            this.radioImagesDirButton.CheckedChanged += new System.EventHandler(this.radioImagesDirButton_CheckedChanged);
            // 
            // labelResultsDir
            // 
            this.labelResultsDir.AutoSize = true;
            this.labelResultsDir.Location = new System.Drawing.Point(10, 77);
            this.labelResultsDir.Name = "labelResultsDir";
            this.labelResultsDir.Size = new System.Drawing.Size(159, 13);
            this.labelResultsDir.TabIndex = 6;
            this.labelResultsDir.Text = "Результирующая директория:";
            // 
            // textResultsDirBox
            // 
            this.textResultsDirBox.Location = new System.Drawing.Point(171, 75);
            this.textResultsDirBox.Name = "textResultsDirBox";
            this.textResultsDirBox.Size = new System.Drawing.Size(92, 20);
            this.textResultsDirBox.TabIndex = 7;
            this.textResultsDirBox.TextChanged += new System.EventHandler(this.textResultsDirBox_TextChanged);
            // 
            // buttonResultsDirBrowse
            // 
            this.buttonResultsDirBrowse.Location = new System.Drawing.Point(272, 75);
            this.buttonResultsDirBrowse.Name = "buttonResultsDirBrowse";
            this.buttonResultsDirBrowse.Size = new System.Drawing.Size(52, 22);
            this.buttonResultsDirBrowse.TabIndex = 8;
            this.buttonResultsDirBrowse.Text = "Обзор";
            this.buttonResultsDirBrowse.UseVisualStyleBackColor = true;
            this.buttonResultsDirBrowse.Click += new System.EventHandler(this.buttonResultsDirBrowse_Click);
            // 
            // groupParamsBox
            // 
            this.groupParamsBox.Controls.Add(this.numericMaxImgFileSizeUpDown);
            this.groupParamsBox.Controls.Add(this.numericMaxImgHeightUpDown);
            this.groupParamsBox.Controls.Add(this.numericMaxImgWidthUpDown);
            this.groupParamsBox.Controls.Add(this.labelMaxImgFileSize);
            this.groupParamsBox.Controls.Add(this.labelMaxImgHeight);
            this.groupParamsBox.Controls.Add(this.labelMaxImgWidth);
            this.groupParamsBox.Location = new System.Drawing.Point(11, 123);
            this.groupParamsBox.Name = "groupParamsBox";
            this.groupParamsBox.Size = new System.Drawing.Size(336, 103);
            this.groupParamsBox.TabIndex = 1;
            this.groupParamsBox.TabStop = false;
            this.groupParamsBox.Text = "Параметры";
            // 
            // numericMaxImgFileSizeUpDown
            // 
            this.numericMaxImgFileSizeUpDown.Location = new System.Drawing.Point(272, 71);
            this.numericMaxImgFileSizeUpDown.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.numericMaxImgFileSizeUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMaxImgFileSizeUpDown.Name = "numericMaxImgFileSizeUpDown";
            this.numericMaxImgFileSizeUpDown.Size = new System.Drawing.Size(53, 20);
            this.numericMaxImgFileSizeUpDown.TabIndex = 5;
            this.numericMaxImgFileSizeUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // numericMaxImgHeightUpDown
            // 
            this.numericMaxImgHeightUpDown.Location = new System.Drawing.Point(272, 45);
            this.numericMaxImgHeightUpDown.Maximum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.numericMaxImgHeightUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMaxImgHeightUpDown.Name = "numericMaxImgHeightUpDown";
            this.numericMaxImgHeightUpDown.Size = new System.Drawing.Size(53, 20);
            this.numericMaxImgHeightUpDown.TabIndex = 3;
            this.numericMaxImgHeightUpDown.Value = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            // 
            // numericMaxImgWidthUpDown
            // 
            this.numericMaxImgWidthUpDown.Location = new System.Drawing.Point(272, 17);
            this.numericMaxImgWidthUpDown.Maximum = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            this.numericMaxImgWidthUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMaxImgWidthUpDown.Name = "numericMaxImgWidthUpDown";
            this.numericMaxImgWidthUpDown.Size = new System.Drawing.Size(53, 20);
            this.numericMaxImgWidthUpDown.TabIndex = 1;
            this.numericMaxImgWidthUpDown.Value = new decimal(new int[] {
            1600,
            0,
            0,
            0});
            // 
            // labelMaxImgFileSize
            // 
            this.labelMaxImgFileSize.AutoSize = true;
            this.labelMaxImgFileSize.Location = new System.Drawing.Point(8, 72);
            this.labelMaxImgFileSize.Name = "labelMaxImgFileSize";
            this.labelMaxImgFileSize.Size = new System.Drawing.Size(255, 13);
            this.labelMaxImgFileSize.TabIndex = 4;
            this.labelMaxImgFileSize.Text = "Максимальный размер файла изображения, Кб:";
            // 
            // labelMaxImgHeight
            // 
            this.labelMaxImgHeight.AutoSize = true;
            this.labelMaxImgHeight.Location = new System.Drawing.Point(8, 47);
            this.labelMaxImgHeight.Name = "labelMaxImgHeight";
            this.labelMaxImgHeight.Size = new System.Drawing.Size(231, 13);
            this.labelMaxImgHeight.TabIndex = 2;
            this.labelMaxImgHeight.Text = "Максимальная высота изображения, пикс.:";
            // 
            // labelMaxImgWidth
            // 
            this.labelMaxImgWidth.AutoSize = true;
            this.labelMaxImgWidth.Location = new System.Drawing.Point(8, 21);
            this.labelMaxImgWidth.Name = "labelMaxImgWidth";
            this.labelMaxImgWidth.Size = new System.Drawing.Size(232, 13);
            this.labelMaxImgWidth.TabIndex = 0;
            this.labelMaxImgWidth.Text = "Максимальная ширина изображения, пикс.:";
            // 
            // groupPathsBox
            // 
            this.groupPathsBox.Controls.Add(this.buttonResultsDirBrowse);
            this.groupPathsBox.Controls.Add(this.textResultsDirBox);
            this.groupPathsBox.Controls.Add(this.labelResultsDir);
            this.groupPathsBox.Controls.Add(this.buttonImagesDirBrowse);
            this.groupPathsBox.Controls.Add(this.textImagesDirBox);
            this.groupPathsBox.Controls.Add(this.radioImagesDirButton);
            this.groupPathsBox.Controls.Add(this.buttonSingleImageBrowse);
            this.groupPathsBox.Controls.Add(this.textSingleImageBox);
            this.groupPathsBox.Controls.Add(this.radioSingleImageButton);
            this.groupPathsBox.Location = new System.Drawing.Point(11, 7);
            this.groupPathsBox.Name = "groupPathsBox";
            this.groupPathsBox.Size = new System.Drawing.Size(336, 109);
            this.groupPathsBox.TabIndex = 0;
            this.groupPathsBox.TabStop = false;
            this.groupPathsBox.Text = "Пути";
            // 
            // groupThumbsBox
            // 
            this.groupThumbsBox.Controls.Add(this.numericThumbHeightUpDown);
            this.groupThumbsBox.Controls.Add(this.labelThumbHeight);
            this.groupThumbsBox.Controls.Add(this.numericThumbWidthUpDown);
            this.groupThumbsBox.Controls.Add(this.labelThumbWidth);
            this.groupThumbsBox.Controls.Add(this.checkCreateThumbsBox);
            this.groupThumbsBox.Location = new System.Drawing.Point(11, 234);
            this.groupThumbsBox.Name = "groupThumbsBox";
            this.groupThumbsBox.Size = new System.Drawing.Size(280, 96);
            this.groupThumbsBox.TabIndex = 2;
            this.groupThumbsBox.TabStop = false;
            this.groupThumbsBox.Text = "Уменьшенные изображения";
            // 
            // numericThumbHeightUpDown
            // 
            this.numericThumbHeightUpDown.Enabled = false;
            this.numericThumbHeightUpDown.Location = new System.Drawing.Point(219, 66);
            this.numericThumbHeightUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericThumbHeightUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericThumbHeightUpDown.Name = "numericThumbHeightUpDown";
            this.numericThumbHeightUpDown.Size = new System.Drawing.Size(51, 20);
            this.numericThumbHeightUpDown.TabIndex = 8;
            this.numericThumbHeightUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelThumbHeight
            // 
            this.labelThumbHeight.AutoSize = true;
            this.labelThumbHeight.Enabled = false;
            this.labelThumbHeight.Location = new System.Drawing.Point(8, 69);
            this.labelThumbHeight.Name = "labelThumbHeight";
            this.labelThumbHeight.Size = new System.Drawing.Size(208, 13);
            this.labelThumbHeight.TabIndex = 7;
            this.labelThumbHeight.Text = "Высота уменьшенного варианта, пикс.:";
            // 
            // numericThumbWidthUpDown
            // 
            this.numericThumbWidthUpDown.Enabled = false;
            this.numericThumbWidthUpDown.Location = new System.Drawing.Point(219, 41);
            this.numericThumbWidthUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericThumbWidthUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericThumbWidthUpDown.Name = "numericThumbWidthUpDown";
            this.numericThumbWidthUpDown.Size = new System.Drawing.Size(51, 20);
            this.numericThumbWidthUpDown.TabIndex = 6;
            this.numericThumbWidthUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelThumbWidth
            // 
            this.labelThumbWidth.AutoSize = true;
            this.labelThumbWidth.Enabled = false;
            this.labelThumbWidth.Location = new System.Drawing.Point(7, 44);
            this.labelThumbWidth.Name = "labelThumbWidth";
            this.labelThumbWidth.Size = new System.Drawing.Size(209, 13);
            this.labelThumbWidth.TabIndex = 1;
            this.labelThumbWidth.Text = "Ширина уменьшенного варианта, пикс.:";
            // 
            // checkCreateThumbsBox
            // 
            this.checkCreateThumbsBox.AutoSize = true;
            this.checkCreateThumbsBox.Location = new System.Drawing.Point(10, 20);
            this.checkCreateThumbsBox.Name = "checkCreateThumbsBox";
            this.checkCreateThumbsBox.Size = new System.Drawing.Size(265, 17);
            this.checkCreateThumbsBox.TabIndex = 0;
            this.checkCreateThumbsBox.Text = "Создать уменьшенные варианты изображений";
            this.checkCreateThumbsBox.UseVisualStyleBackColor = true;
            this.checkCreateThumbsBox.CheckedChanged += new System.EventHandler(this.checkCreateThumbsBox_CheckedChanged);
            // 
            // buttonDo
            // 
            this.buttonDo.Enabled = false;
            this.buttonDo.Location = new System.Drawing.Point(11, 339);
            this.buttonDo.Name = "buttonDo";
            this.buttonDo.Size = new System.Drawing.Size(101, 25);
            this.buttonDo.TabIndex = 3;
            this.buttonDo.Text = "Преобразовать";
            this.buttonDo.UseVisualStyleBackColor = true;
            this.buttonDo.Click += new System.EventHandler(this.buttonDo_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(246, 339);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(101, 25);
            this.buttonAbout.TabIndex = 4;
            this.buttonAbout.Text = "О программе";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(126, 341);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(105, 21);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 5;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonHelp.Location = new System.Drawing.Point(302, 297);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(44, 32);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "?";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // openImgFileDialog
            // 
            this.openImgFileDialog.Filter = "JPEG|*.jpg;*.jpeg;*.jpe|GIF|*.gif|PNG|*.png";
            this.openImgFileDialog.RestoreDirectory = true;
            this.openImgFileDialog.Title = "Выберите файл изображения";
            // 
            // imagesFolderBrowserDialog
            // 
            this.imagesFolderBrowserDialog.Description = "Выберите директорию с изображениями, которые необходимо преобразовать";
            this.imagesFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // resultsFolderBrowserDialog
            // 
            this.resultsFolderBrowserDialog.Description = "Выберите директорию, в которую будут записаны результирующие файлы изображений";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 374);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.buttonDo);
            this.Controls.Add(this.groupThumbsBox);
            this.Controls.Add(this.groupPathsBox);
            this.Controls.Add(this.groupParamsBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObtaLia Imager";
            this.groupParamsBox.ResumeLayout(false);
            this.groupParamsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgFileSizeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgHeightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxImgWidthUpDown)).EndInit();
            this.groupPathsBox.ResumeLayout(false);
            this.groupPathsBox.PerformLayout();
            this.groupThumbsBox.ResumeLayout(false);
            this.groupThumbsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericThumbHeightUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericThumbWidthUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Радиокнопка для выбора обработки определенного одного файла
        /// </summary>
        private System.Windows.Forms.RadioButton radioSingleImageButton;
        /// <summary>
        /// Поле ввода файла изображения, который необходимо обработать
        /// </summary>
        private System.Windows.Forms.TextBox textSingleImageBox;
        /// <summary>
        /// Кнопка для вызова диалога открытия файла для указания файла, который необходимо обработать
        /// </summary>
        private System.Windows.Forms.Button buttonSingleImageBrowse;
        /// <summary>
        /// Кнопка для выбора директории с файлами изображений для обработки
        /// </summary>
        private System.Windows.Forms.Button buttonImagesDirBrowse;
        /// <summary>
        /// Поле ввода директории с файлами изображений для обработки
        /// </summary>
        private System.Windows.Forms.TextBox textImagesDirBox;
        /// <summary>
        /// Радиокнопка для указания обработки файлов изображений из определенной директории
        /// </summary>
        private System.Windows.Forms.RadioButton radioImagesDirButton;
        /// <summary>
        /// Надпись для подсказки о том, что нужно указать результирующую директорию для записи файлов обработанных изображений
        /// </summary>
        private System.Windows.Forms.Label labelResultsDir;
        /// <summary>
        /// Поле ввода результирующей директории
        /// </summary>
        private System.Windows.Forms.TextBox textResultsDirBox;
        /// <summary>
        /// Кнопка для вызова диалогового окна для выбора результирующей директории
        /// </summary>
        private System.Windows.Forms.Button buttonResultsDirBrowse;
        /// <summary>
        /// Группа UI-элементов для указания параметров преобразования изображений
        /// </summary>
        private System.Windows.Forms.GroupBox groupParamsBox;
        /// <summary>
        /// Надпись "Максимальная ширина изображения"
        /// </summary>
        private System.Windows.Forms.Label labelMaxImgWidth;
        /// <summary>
        /// Надпись "Максимальный размер файла изображения"
        /// </summary>
        private System.Windows.Forms.Label labelMaxImgFileSize;
        /// <summary>
        /// Надпись "Максимальная высота изображения"
        /// </summary>
        private System.Windows.Forms.Label labelMaxImgHeight;
        /// <summary>
        /// Поле ввода размера файла изображения (в килобайтах)
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericMaxImgFileSizeUpDown;
        /// <summary>
        /// Поле ввода максимальной высоты результирующего изображения
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericMaxImgHeightUpDown;
        /// <summary>
        /// Поле ввода максимальной ширины результирующего изображения
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericMaxImgWidthUpDown;
        /// <summary>
        /// Группа UI-элементов для выбора директорий с файлами изображений для обработки и результирующей директории
        /// </summary>
        private System.Windows.Forms.GroupBox groupPathsBox;
        /// <summary>
        /// Группа UI-элементов для задания параметров создания уменьшенных копий исходных изображений
        /// </summary>
        private System.Windows.Forms.GroupBox groupThumbsBox;
        /// <summary>
        /// Чекбокс, на котором указывается необходимость создавать уменьшенную копию каждого обрабатываемого изображения
        /// </summary>
        private System.Windows.Forms.CheckBox checkCreateThumbsBox;
        /// <summary>
        /// Надпись "Ширина уменьшенного варианта, пикс."
        /// </summary>
        private System.Windows.Forms.Label labelThumbWidth;
        /// <summary>
        /// Поле ввода значения высоты уменьшенного варианта изображения
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericThumbHeightUpDown;
        /// <summary>
        /// Надпись "Высота уменьшенного варианта, пикс."
        /// </summary>
        private System.Windows.Forms.Label labelThumbHeight;
        /// <summary>
        /// Поле ввода значения ширины уменьшенного варианта изображения
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericThumbWidthUpDown;
        /// <summary>
        /// Кнопка запуска обработки файлов изображений
        /// </summary>
        private System.Windows.Forms.Button buttonDo;
        /// <summary>
        /// Кнопка открытия диалога "О программе"
        /// </summary>
        private System.Windows.Forms.Button buttonAbout;
        /// <summary>
        /// Полоса прогресса обработки файлов изображений
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;
        /// <summary>
        /// Кнопка вызова PDF-инструкции к программе
        /// </summary>
        private System.Windows.Forms.Button buttonHelp;
        /// <summary>
        /// Диалог для выбора файла изображения, который необходимо обработать
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openImgFileDialog;
        /// <summary>
        /// Диалог для выбора директории с файлами изображений для обработки
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog imagesFolderBrowserDialog;
        /// <summary>
        /// Диалог для выбора результирующей директории
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog resultsFolderBrowserDialog;
        /// <summary>
        /// Фоновый процесс для обработки файлов изображений
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
