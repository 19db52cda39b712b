/*
 * Keeps one on/off flag as a single byte in a fixed file on disk, so the flag outlives the call
 * that set it. Set_Dialog_Opened writes 1 or 0 at the start of the file and replaces any earlier
 * value. Get_Dialog_Opened reads that first byte back, and only a byte of 1 counts as open. Both
 * methods swallow I/O errors, so a read that cannot open the file reports closed.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using System.IO;
using System.Windows.Forms;

namespace Calcu_W
{
    internal class C_if_dialog_is_open
    {
        public static void Set_Dialog_Opened(bool if_opened)
        {
            try
            {
                // FileMode.Create writes the flag over the one an earlier call left. A missing
                // folder throws, and the empty catch swallows it.
                FileStream fileStreame = new FileStream("C:\\GALSAZO_Revit_Tool\\Data\\Calu_W_data.txt", FileMode.Create);
                fileStreame.Seek(0, SeekOrigin.Begin);
                if (if_opened)
                {
                    fileStreame.WriteByte(1);
                }
                else
                {
                    fileStreame.WriteByte(0);
                }
                fileStreame.Close();
            }
           
            catch
            {
            }

        }

        public static bool Get_Dialog_Opened()
        {
            try
            {
                FileStream fileStreame = new FileStream("C:\\GALSAZO_Revit_Tool\\Data\\Calu_W_data.txt", FileMode.Open);
                fileStreame.Seek(0, SeekOrigin.Begin);
                // ReadByte returns -1 on an empty file, which, like any byte other than 1, takes
                // the false branch.
                int get_data = fileStreame.ReadByte();
                if(get_data==1)
                {
                    //进程开启状态
                    fileStreame.Close();
                    return true;
                }
                else
                {
                    fileStreame.Close();
                    return false;
                }


            }
            
            catch
            {
                // A missing file or folder, or a file another stream has locked, lands here and
                // reads as closed rather than throwing.
                return false;
            }

        }

    }
}
