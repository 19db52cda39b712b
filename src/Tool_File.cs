/*
 * File and process helpers around the Excel input and result workbooks. The two dialog methods
 * take their starting folder from Tool_Path.Get_Open_Path and pass the folder of the picked file
 * to Tool_Path.Set_Save_Path. DownLoad_excel_模板 derives a result workbook path from an input path
 * and copies a template onto it. The remaining methods show a file in Explorer, end Excel or Word
 * processes that have no window title, delete a file, and report which Excel release the registry
 * lists.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;

using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Calcu_W
{
    public class Tool_File
    {
        /// <summary>
        /// 单次下载专用
        /// </summary>
        /// <param name="m_excel_path_模板_服务器Copy"></param>
        /// <param name="m_result_excel_path"></param>
        /// <returns></returns>
        public static string DownLoad_excel_模板(string m_excel_path_模板_服务器Copy, string m_result_excel_path)
        {
            string path = "";
            string path_2 = "";

            // .xlsx is tested before .xls because every .xlsx name also contains .xls; the other
            // order would strip only .xls and leave a stray x. Replace removes every occurrence,
            // not just the trailing extension.
            if (m_result_excel_path.Contains(".xlsx"))
            {
                path = m_result_excel_path.Replace(".xlsx", "");
            }
            else if (m_result_excel_path.Contains(".xls"))
            {
                path = m_result_excel_path.Replace(".xls", "");
            }

            // For example, D:\in\输入模板.xlsx becomes D:\in\输入模板, then D:\in\详细结果, and the result is
            // D:\in\详细结果.xls. A name with neither extension leaves path empty, which gives the
            // relative name 详细结果.xls.
            if (path.Contains("输入模板"))
            {
                path = path.Replace("输入模板", "详细结果");
            }
            else
            {
                path = path + "详细结果";
            }
            path_2 = path + ".xls";

            try
            {
                // File.Delete does nothing when the target is missing, so this only clears a
                // previous result, which File.Copy would not overwrite. A result file held open by
                // Excel makes either call throw into the catch below.
                File.Delete(path_2);
                File.Copy(m_excel_path_模板_服务器Copy, path_2);

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("请先关闭估重结果文件，再点击保存" + "\n" + e.Message);
                // Null tells the caller that no result file was prepared.
                path_2 = null;
            }
            return path_2;
        }
        /// <summary>
        /// 打开文件对话框
        /// </summary>
        /// <returns></returns>
        public static string Select_Excel_To_Open()
        {
            System.Windows.Forms.OpenFileDialog m_op = new System.Windows.Forms.OpenFileDialog();

            m_op.Title = "打开 — 请选择输入数据文件";
            m_op.Filter = "Excel(*.xls)|*.xls";

            Tool_Path tool_Path = new Tool_Path();
            string m_output_excel_path_open = tool_Path.Get_Open_Path();


            m_op.InitialDirectory = m_output_excel_path_open;
            // Cancelling returns null and leaves the stored folder unchanged.
            if (m_op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (m_op.FileName == null || m_op.FileName.Length == 0)
                {
                    return null;
                }
                else
                {
                    m_output_excel_path_open = System.IO.Path.GetDirectoryName(m_op.FileName);

                    tool_Path.Set_Save_Path(m_output_excel_path_open);

                    return m_op.FileName;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 保存路径对话框
        /// </summary>
        /// <returns></returns>
        public static string Select_Excel_To_Save()
        {
            string m_file_path = null;
            Tool_Path tool_Path = new Tool_Path();
            string m_output_excel_path_saveas = tool_Path.Get_Open_Path();
            System.Windows.Forms.SaveFileDialog m_save = new System.Windows.Forms.SaveFileDialog();

            m_save.InitialDirectory = m_output_excel_path_saveas;

            m_save.Title = "输入数据 — 保存对话框";
            // InitialDirectory was already set above; this branch swaps a null stored folder for
            // C:\ so the dialog still has a starting point.
            if (m_output_excel_path_saveas == null)
            {
                //如果用户没有设置过，读到的就是空值null，就设为默认路径
                m_save.InitialDirectory = @"C:\";

            }
            else
            {
                m_save.InitialDirectory = m_output_excel_path_saveas; //设置为用户存储的路径
            }

            m_save.Filter = "文本文件|*.xls";
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, and the
            // next check turns that into null.
            m_save.ShowDialog();
            m_file_path = m_save.FileName;
            if (string.IsNullOrEmpty(m_file_path))
            {
                return null;
            }
            // The chosen folder is stored both in the static Tool_Path.save_path and, further
            // down, through Set_Save_Path.
            Tool_Path.save_path = Path.GetDirectoryName(m_file_path); //获取选择的路径

            if (m_file_path == "" && File.Exists(m_file_path))
            {
                System.Windows.Forms.MessageBox.Show("文件已存在，请重新选择！");

                m_output_excel_path_saveas = Path.GetDirectoryName(m_file_path);

                tool_Path.Set_Save_Path(m_output_excel_path_saveas);
                return null;
            }
            else
            {

                m_output_excel_path_saveas = Path.GetDirectoryName(m_file_path); ;
                tool_Path.Set_Save_Path(m_output_excel_path_saveas);
                return m_file_path;

            }

        }

        public static void Show_File_Dir(string c_output_excel_path)
        {
            //打开对话框，并选定文件
            ProcessStartInfo startInfo = new ProcessStartInfo("Explorer.exe");
            // /select opens the containing folder with the file highlighted. The quotes keep a
            // path with spaces as one argument.
            startInfo.Arguments = "/e,/select,\"" + c_output_excel_path + "\"";
            Process.Start(startInfo);
        }


        public static void killWinExcelProcess()
        {
            Process[] ps = Process.GetProcessesByName("EXCEL");
            foreach (Process p in ps)
            {
                // Only processes with an empty main window title are ended, so Excel instances
                // that show a titled window keep running.
                if (p.MainWindowTitle == "")
                {
                    p.Kill();
                }
            }
        }
        public static void killWinWordProcess()
        {
            Process[] ps = Process.GetProcessesByName("WINWORD");
            foreach (Process p in ps)
            {
                // Same rule as for Excel: only WINWORD processes with no main window title are
                // ended.
                if (p.MainWindowTitle == "")
                {
                    p.Kill();
                }
            }
        }



        public static void Delet_file(string file_path)
        {
            // A file that is in use still makes File.Delete throw, and nothing here catches it.
            if (File.Exists(file_path))
            {


                File.Delete(file_path);
            }

        }
        /// <summary>
        /// 判断是否安装office2013 2016
        /// </summary>
        /// <returns></returns>
        public static int Get_Excel_version()
        {
            int excel_ver = 0;
            RegistryKey view = Registry.LocalMachine;

            RegistryKey word2013 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\15.0\\Word\\InstallRoot\\");
            RegistryKey excel2013 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\15.0\\Excel\\InstallRoot\\");
            RegistryKey access2013 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\15.0\\Access\\InstallRoot\\");

            RegistryKey word2016 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\16.0\\Word\\InstallRoot\\");
            RegistryKey excel2016 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\16.0\\Excel\\InstallRoot\\");
            RegistryKey access2016 = view.OpenSubKey(@"SOFTWARE\\Microsoft\\Office\\16.0\\Access\\InstallRoot\\");


            // Returns 0 when neither Excel key exists and 1 when only the 15.0 key does. It
            // returns 2 whenever the 16.0 key exists, because that check runs second and
            // overwrites 1.
            if (excel2013 != null)
            {
                excel_ver = 1;
            }
            if (excel2016 != null)
            {
                excel_ver = 2;
            }
            // The Word and Access keys play no part in the result. All six handles are closed
            // here, skipping those that were not found.
            foreach (RegistryKey key in new RegistryKey[] { word2013, excel2013, access2013, word2016, excel2016, access2016 })
            {
                if (key != null)
                {
                    key.Close();
                }
            }

            return excel_ver;
        }

    }
}
