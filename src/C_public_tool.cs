/*
 * Static helpers used around Revit work: a tolerant comparison of doubles, conversions between
 * Revit's internal feet and millimetres, and cleanup after a failed save. Each cleanup step checks
 * its argument for null first, so callers pass only what they had set up.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class C_public_tool
    {
        public static bool F_if_equal(double D1, double D2)
        {
            if (D1 == D2)
            {
                return true;
            }

            // The difference is measured relative to D1. For example, 1000 and 1000.5 give 0.0005
            // and count as equal, while 1 and 1.5 give 0.5 and do not. A D1 of 0 with a nonzero D2
            // divides to infinity and returns false.
            double d = Math.Abs(((D1 - D2) / D1));
            if (d < 0.001)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //英尺 转 mm
        public static double Trans_feet_to_mm(double L)
        {
            // 1 foot is 304.8 mm, so 2 converts to 609.6. Revit internal lengths are in feet.
            return L * 304.8;
        }
        //mm 转 英尺
        public static double Trans_mm_to_feet(double L)
        {
            return L / 304.8;
        }
        //保存失败时撤销：回滚事务，关闭打开的链接文件，重新载入卸载的链接
        public static void Undo_save(Transaction trans, Transaction c_trans, Document c_doc, RevitLinkType c_linkType)
        {
            // Only a transaction still in the Started state is rolled back; one already committed
            // or rolled back is left alone.
            if (trans != null && trans.GetStatus() == TransactionStatus.Started)
            {
                trans.RollBack();
            }
            if (c_trans != null && c_trans.GetStatus() == TransactionStatus.Started)
            {
                c_trans.RollBack();
            }
            if (c_doc != null)
            {
                c_doc.Close(false);
            }
            if (c_linkType != null)
            {
                c_linkType.Load();
            }
        }
    }
}
