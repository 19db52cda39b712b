/*
 * Revit external command that gathers conveyor belt data from the active document and from every
 * link whose document is loaded, then shows the main form in model mode. Execute first checks that
 * an Excel version is found. It then calls Read_Belt_Message for the host document and for each
 * loaded link. Each call appends to the form's c_Load_BB arrays starting at the current NUM and
 * writes the new count back. The form is shown only when no calculation window was marked open
 * beforehand; otherwise the newly filled form is left unshown. Any exception is reported in a
 * message box and the command still returns Succeeded.
 */
using System;
using System.Security.Principal;
using System.Windows.Media;
using System.Windows.Interop;

using System.Drawing;
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Application = Autodesk.Revit.ApplicationServices.Application;

using Autodesk.Windows;
using Color = Autodesk.Revit.DB.Color;

namespace Calcu_W
{
    [Transaction(TransactionMode.Manual)]
    public class Main_Model : IExternalCommand
    {
        public Result Execute(
          ExternalCommandData commandData,
          ref string message,
          ElementSet elements)
        {
            // A result of 0 means no Excel was detected, so the command stops with Failed before
            // touching the model.
            if(Tool_File.Get_Excel_version() == 0)
            {
                MessageBox.Show("未检测到Office程序，请安装2013版或2016版Office");
                return Result.Failed;
            }
            try
            {
                UIApplication uiApp = commandData.Application;
                Document doc = commandData.Application.ActiveUIDocument.Document;
                Form_main F_form_main = null;
                // The mark is read before the new window sets it for itself.
                bool if_dialog_opened = C_if_dialog_is_open.Get_Dialog_Opened();
                F_form_main = new Form_main();
                // The host document is read first with a null link id, so its belts take the
                // lowest indices and get Id_Link 0.
                Read_Belt_Message(ref doc, ref F_form_main, null);

                FilteredElementCollector Link_Collector = new FilteredElementCollector(uiApp.ActiveUIDocument.Document);
                // OfClass narrows the collector in place to link instances, and the loop below
                // then walks them.
                Link_Collector.OfClass(typeof(RevitLinkInstance)).GetElementIterator();
                // GetLinkDocument gives null for a link whose file is not loaded, and such links
                // are skipped. The bool from Read_Belt_Message is not checked here, so a link with
                // a missing parameter does not stop the later links from being read.
                foreach (RevitLinkInstance Link_R in Link_Collector) { Document Link_doc = Link_R.GetLinkDocument(); if (Link_doc == null) { continue; }
                    Read_Belt_Message(ref Link_doc, ref F_form_main, Link_R.Id);}

                // NUM is still 0 when no generic-model instance in any read document carries the
                // belt name parameter, or when every read stopped at a missing required parameter.
                if (F_form_main.c_Load_BB.NUM == 0)
                { MessageBox.Show("当前文件中没有符合要求的胶带机"); return Result.Failed; }
                F_form_main.ShowInTaskbar = false;
                // Only a first window is set up: it switches to model mode, loads entry 0 into the
                // dialog, fills the belt list, and Record runs on the loaded data after Show.
                if (if_dialog_opened == false)
                { F_form_main.Set_Working_system_model(); F_form_main.Updata_Dialog_by_BB(0); F_form_main.Updata_view_of_belt_list();
                    F_form_main.Show(new WindowsHandler());
                    F_form_main.c_Load_BB.Record();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
            // Also reached after a caught exception, so Revit sees Succeeded even when an error
            // message was shown.
            return Result.Succeeded;
        }

        /// <summary>
        /// Because this copy is nested, the name WindowsHandler inside Main_Model resolves to it
        /// rather than to the namespace-level class of the same name.
        /// </summary>
        public class WindowsHandler : System.Windows.Forms.IWin32Window
        {
            //用于获取Autodesk Revit Windows窗体句柄
            public IntPtr Handle
            {
                get
                {
                    return ComponentManager.ApplicationWindow;
                }
            }
        }
        /// <summary>
        /// Appends one BB pair for each matching belt instance in doc, starting at index
        /// c_Load_BB.NUM, and returns true after updating NUM. When any instance lacks a required
        /// parameter, it shows a message naming doc.PathName and returns false at once. NUM is then
        /// left unchanged, so entries this call already wrote are not counted and the next call
        /// writes over them.
        /// </summary>
        public bool Read_Belt_Message(ref Document doc, ref Form_main F_form_main, ElementId Link_ID)
        {
            FilteredElementCollector filteredElements = new FilteredElementCollector(doc);
            // Both filters apply to the same collector, so only family instances in the Generic
            // Models category remain.
            filteredElements.OfClass(typeof(FamilyInstance)); filteredElements.OfCategory(BuiltInCategory.OST_GenericModel);//通用模型族
            int i_count = F_form_main.c_Load_BB.NUM;
            foreach (Element e in filteredElements)
            {
                // An instance without the belt name parameter is skipped and takes no index.
                Autodesk.Revit.DB.Parameter p = e.LookupParameter("胶带机名称"); if (p == null) { continue; }
                // Both arrays get a fresh BB at the same index, but only c_input_BB is filled
                // below.
                F_form_main.c_Load_BB.c_input_BB[i_count] =  new BB();
                F_form_main.c_Load_BB.c_input_BB_1[i_count] = new BB();

                F_form_main.c_Load_BB.c_input_BB[i_count].M_名称 = p.AsString();

                // The width goes through Trans_feet_to_mm and is then cast to int, which
                // truncates, e.g. 1199.9 becomes 1199.
                p = e.LookupParameter("B"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：B"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].B_带宽 = (int) C_public_tool.Trans_feet_to_mm(p.AsDouble()); }

                p = e.LookupParameter("运量"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：运量"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].Q_运量 = p.AsDouble(); }

                p = e.LookupParameter("带速"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：带速"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].V_带速 = p.AsDouble(); }

                // The horizontal length and the height difference are divided by 1000 after the
                // millimetre conversion, e.g. 45000 becomes 45. L_实长 below stays in millimetres.
                p = e.LookupParameter("L_头尾水平距离"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：L_头尾水平距离"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].LH_影长 = C_public_tool.Trans_feet_to_mm(p.AsDouble()) / 1000; }

                p = e.LookupParameter("H_头尾高差"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：H_头尾高差"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].H_机高 = C_public_tool.Trans_feet_to_mm(p.AsDouble()) / 1000; }

                p = e.LookupParameter("L_胶带机长度"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：L_胶带机长度"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].L_实长 = C_public_tool.Trans_feet_to_mm(p.AsDouble()); }

                p = e.LookupParameter("漏斗个数"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：漏斗个数"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].LD_漏斗个数 = p.AsInteger(); }

                // Unlike the lengths above, this value and the remaining ones are stored as read,
                // without Trans_feet_to_mm.
                p = e.LookupParameter("雨罩长_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：雨罩长_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].FYZ_雨罩长 = p.AsDouble(); }

                p = e.LookupParameter("保温罩长_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：保温罩长_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].BWZ_保温罩长 = p.AsDouble(); }

                p = e.LookupParameter("机旁平台_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：机旁平台_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].JP_机旁平台长 = p.AsDouble(); }

                p = e.LookupParameter("犁卸"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：犁卸"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].LX_犁卸个数 = p.AsInteger(); }

                p = e.LookupParameter("溜槽长_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：溜槽长_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].LC_溜槽长 = p.AsDouble(); }

                p = e.LookupParameter("受料点数"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：受料点数"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].SL_受料点个数 = p.AsInteger(); }

                p = e.LookupParameter("导料槽长_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：导料槽长_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].BC_板长 = p.AsDouble(); }

                p = e.LookupParameter("钢衬板_mm"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：钢衬板_mm"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].CB_衬板厚 = p.AsDouble(); }

                p = e.LookupParameter("托辊d"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：托辊d"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].TG_托辊d = p.AsInteger(); }

                p = e.LookupParameter("上胶_mm"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：上胶_mm"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].JC_上胶层 = p.AsDouble();  }

                p = e.LookupParameter("下胶_mm"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：下胶_mm"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].JC_下胶层 = p.AsDouble(); }

                p = e.LookupParameter("拉紧方式"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：拉紧方式"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].LJ_拉紧_输入 = p.AsInteger(); }

                p = e.LookupParameter("低交"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：低交"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].DJ_低交平台 = p.AsInteger(); }

                p = e.LookupParameter("三通"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：三通"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].ST_三通 = p.AsInteger(); }

                p = e.LookupParameter("卸车"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：卸车"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].XC_卸车 = p.AsInteger(); }

                p = e.LookupParameter("卸车轨道长_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：卸车轨道长_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].XC_卸车轨道长 = p.AsDouble(); }

                p = e.LookupParameter("桁架_m"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：桁架_m"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].HJ_桁架长度 = p.AsDouble(); }

                p = e.LookupParameter("特殊形式"); if (p == null) { MessageBox.Show(doc.PathName + "中，不存在参数：特殊形式"); return false; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].TS_特殊形式 = p.AsInteger(); }

                // The two weight parameters and the power parameter are optional. When one is
                // absent nothing is written, and c_arry_aa_1 keeps whatever it already holds at
                // this index.
                p = e.LookupParameter("重量_结构件"); if (p == null) { }
                else { F_form_main.c_arry_AA.c_arry_aa_1[i_count].m_w_结构件重 = p.AsDouble(); }

                p = e.LookupParameter("重量_设备"); if (p == null) { }
                else { F_form_main.c_arry_AA.c_arry_aa_1[i_count].m_w_设备重 = p.AsDouble(); }

                p = e.LookupParameter("功率"); if (p == null) { }
                else { F_form_main.c_arry_AA.c_arry_aa_1[i_count].m_X_电机功率 = p.AsDouble(); }

                // The element id becomes an int through its string form. For a belt from a link,
                // this is the id inside the linked document, and Id_Link holds the link instance
                // id in the host.
                F_form_main.c_Load_BB.c_input_BB[i_count].Id_Belt = Convert.ToInt32(e.Id.ToString());
                // An Id_Link of 0 marks a belt that comes from the host document.
                if (Link_ID == null) { F_form_main.c_Load_BB.c_input_BB[i_count].Id_Link = 0; }
                else { F_form_main.c_Load_BB.c_input_BB[i_count].Id_Link = Convert.ToInt32(Link_ID.ToString()); }

                i_count++;
            }
            // NUM is written only on the success path, and the next call continues from this
            // index.
            F_form_main.c_Load_BB.NUM = i_count;
            return true;
        }
    }
}
