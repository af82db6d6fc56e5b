/*
 * Fills the about dialog's title and its two labels from the assembly's AssemblyProduct attribute
 * and version. It must run after InitializeComponent has created the labels, and it throws
 * NullReferenceException when the assembly has no product attribute.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    /// <summary>
    /// バージョン情報を表示する。
    /// </summary>
    public partial class AboutBox1 : Form {
        /// <summary>
        /// アセンブリから製品名とバージョンを読んで表示する。
        /// </summary>
        public AboutBox1() {
            InitializeComponent();

            Assembly assembly = typeof(AboutBox1).Assembly;
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = product + " のバージョン情報";
            LAProductName.Text = product;
            LAVersion.Text = "バージョン " + assembly.GetName().Version;
        }
    }
}
