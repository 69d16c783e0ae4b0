/*
 * Lets a WPF window drive another desktop application through native calls. MabuCommAPI declares
 * imports from user32.dll for finding windows and sending messages, plus entry points in
 * MabuComm.dll. One button runs the DLL's comm routine. The other finds a top-level window by
 * class and title, then one of its child windows, and sends the same text to both.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace DORTETO
{
    //MabuComm Api import

    public class MabuCommAPI
    {
        /// <summary>
        /// Returns IntPtr.Zero when no top-level window matches both the class and the title; the
        /// send handler relies on this.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        extern public static IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        extern public static IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        extern public static IntPtr PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        extern public static IntPtr SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);

        //MabuComm

        [DllImport("MabuComm.dll")]
        extern public static void comm();

        /// <summary>
        /// These MabuComm.dll entry points take and return nothing; in this window only comm is
        /// called.
        /// </summary>
        [DllImport("MabuComm.dll")]
        extern public static void CloseComm();
        [DllImport("MabuComm.dll")]
        extern public static void ExecuteCommand();
        [DllImport("MabuComm.dll")]
        extern public static void GetDataPart();
        [DllImport("MabuComm.dll")]
        extern public static void OpenComm();
    }


    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();


            this.Loaded += MainWindow_Loaded;
            
           
        }

         private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

       

       
        private void btnGetCount_Click(object sender, RoutedEventArgs e)
        {
            MabuCommAPI.comm();
        }

        private void btnSne2Itnex_Click_1(object sender, RoutedEventArgs e)
        {
            IntPtr hwnd = MabuCommAPI.FindWindow("itcscw5", "QI03");
            if (hwnd == IntPtr.Zero)
            {
                MessageBox.Show("Window QI03 not found; nothing was sent.");
                return;
            }
            // A zero hwndChildAfter starts the search at the first child; the result is used
            // without a zero check.
            IntPtr hwndChild = MabuCommAPI.FindWindowEx(hwnd, IntPtr.Zero, "itcscw5", "BRUTLG");

            string sTest = "2222BRUTLG.QI03=1,23";

            // 0x000C is WM_SETTEXT, so the string replaces the parent's text and then the child's;
            // SendMessage waits until each window has handled it.
            MabuCommAPI.SendMessage(hwnd, 0x000C, IntPtr.Zero, sTest);
            MabuCommAPI.SendMessage(hwndChild, 0x000C, IntPtr.Zero, sTest);
        }
    }
}
