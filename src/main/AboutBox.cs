using System.Reflection;
using System.Windows.Forms;

namespace LansaRo
{
    /// <summary>
    /// Диалог "О программе"
    /// </summary>
    partial class AboutBox : Form
    {
        /// <summary>
        /// Конструктор. Отображает название и версию программы из атрибутов сборки
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
            labelProductName.Text = product.Product;
            labelVersion.Text = "Версия " + assembly.GetName().Version.ToString();
        }
    }
}
