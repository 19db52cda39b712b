/*
 * Works out the folders and workbook paths the tool uses, and keeps the user's last chosen path in
 * a text file. Creating an instance reads the server folder from the settings and resolves the
 * working folder through Get_Dir_working, which can create folders or show a message. It then
 * builds the input template and detailed result workbook paths under the server folder.
 * Set_Save_Path writes the file UserData\Calcu_W_User_Path.txt under the working folder, and
 * Get_Open_Path reads its first line.
 */
using System.Text;
using System.IO;
using System.Security.Principal;
using System.Windows.Interop;

using System.Windows.Forms;

namespace Calcu_W
{
    class Tool_Path
    {
        public static string open_path = @"C:\";
        public static string save_path = @"C:\";

        public string Path_input_file = null;
        public string Path_output_file = null;
        public string Dir_sever = null;
        public string Dir_working = null;
        public Tool_Path()
        {
            // The template and result workbooks are read from the share the settings name; a
            // relative setting is taken from the current folder. The paths are fixed whenever an
            // instance is created.
            Dir_sever = Path.GetFullPath(Properties.Settings.Default.Dir_sever);

            Dir_working = Get_Dir_working();
            
            Path_input_file = Dir_sever + "\\GYPDM\\胶带机估重\\XXX工程胶带机估重—输入模板.xls";
            Path_output_file = Dir_sever + "\\GYPDM\\胶带机估重\\胶带机估重详细结果.xls";
        }

        /// <summary>
        /// Replaces the stored path: any earlier file is deleted and a new UTF-8 file holding only
        /// this one line is written. The UserData folder is created first if needed.
        /// </summary>
        public void Set_Save_Path(string path)
        {
            string FilePath_APPData = this.Dir_working + "\\UserData";
            if (Directory.Exists(FilePath_APPData) == false)
            {
                Directory.CreateDirectory(FilePath_APPData);
            }
            string saveFile = this.Dir_working + "\\UserData\\Calcu_W_User_Path.txt";
            if (File.Exists(saveFile))
            {
                File.Delete(saveFile);
            }
            using (StreamWriter writer =
                    new StreamWriter(saveFile, false, Encoding.UTF8))
            {
                writer.WriteLine(path);
                writer.Close();
            }
        }
        /// <summary>
        /// Returns the first line stored by Set_Save_Path, or null when the file does not exist yet
        /// or is empty. The UserData folder is created even though this method only reads.
        /// </summary>
        public string Get_Open_Path()
        {
            string FilePath_APPData = this.Dir_working + "\\UserData";
            if (Directory.Exists(FilePath_APPData) == false)
            {
                Directory.CreateDirectory(FilePath_APPData);
            }
            string saveFile = this.Dir_working + "\\UserData\\Calcu_W_User_Path.txt";
            if (File.Exists(saveFile))
            {
                using (StreamReader writer =
                    new StreamReader(saveFile, Encoding.UTF8))
                {
                    string path = writer.ReadLine();
                    writer.Close();
                    return path;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Chooses the working folder in a fixed order: the settings value, then D:, then C:, and
        /// creates the chosen folder if it is missing. Only the settings branch goes through
        /// Path.GetFullPath, so a relative setting is resolved against the current folder, while
        /// the D: and C: paths are returned as written. With neither drive present, it shows a
        /// message and returns null, which the constructor stores in Dir_working.
        /// </summary>
        public string Get_Dir_working()
        {
            string Dir_D = "D:\\GY_BIM工作目录\\Revit2020";
            string Dir_C = "C:\\GY_BIM工作目录\\Revit2020";
            // A working folder set in the settings takes the place of the D: or C: choice.
            string Dir_S = Properties.Settings.Default.Dir_working;

            if (Dir_S != "")
            {
                if (Directory.Exists(Dir_S) == false)
                {
                    Directory.CreateDirectory(Dir_S);
                }
                return Path.GetFullPath(Dir_S);
            }
            else
            if (Directory.Exists("D:\\"))
            {
                if (Directory.Exists(Dir_D) == false)
                {
                    Directory.CreateDirectory(Dir_D);
                }
                return Dir_D;
            }
            else
            if (Directory.Exists("C:\\"))
            {
                if (Directory.Exists(Dir_C) == false)
                {
                    Directory.CreateDirectory(Dir_C);
                }
                return Dir_C;
            }
            else
            {
                MessageBox.Show("本地计算机不存在C盘！");
                return null;
            }
        }
    }
}
