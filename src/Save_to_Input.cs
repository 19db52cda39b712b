/*
 * Writes the edited belt inputs held in a Load_BB object back to conveyor-belt elements in Revit,
 * as a handler run through an external event. Init hands over the Load_BB. Execute then sets the
 * named parameters of each belt in the host document inside one transaction, and afterwards visits
 * every loaded link instance. A link is rewritten only if some belt assigned to it fails
 * F_if_equal against its entry in c_input_BB_1. In that case its type is unloaded and the file is
 * opened, edited, saved, closed and reloaded. Record is called at the end whether the run
 * succeeded or failed.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Windows.Forms;
using Autodesk.Revit.DB.Structure;


namespace Calcu_W
{
    public class Save_to_Input : IExternalEventHandler
    {


        /// <summary>
        /// Source of the belt list: NUM gives how many entries of c_input_BB are visited, and
        /// c_input_BB_1 is the comparison set used to decide which links to rewrite.
        /// </summary>
        public Load_BB c_Load_BB;

        /// <summary>
        /// Must be called before the external event is raised, because Execute reads c_Load_BB
        /// without checking it; the ref argument is only read, never reassigned.
        /// </summary>
        public void Init(ref Load_BB c_Load_BB_1)
        {
            c_Load_BB = c_Load_BB_1;
        }


        /// <summary>
        /// Revit calls this when the external event is raised, in a context where transactions can
        /// be started and documents opened.
        /// </summary>
        public void Execute(UIApplication uiapp)
        {

            
            
            
            // Any exception leaves this block and shows only its message.
            // What a failed run leaves open is undone in the catch: its transactions are rolled
            // back, an opened link file is closed and the unloaded link is loaded again.
            Transaction trans = null;
            Transaction c_trans = null;
            Document c_doc = null;
            // c_linkType is overwritten for each loaded link, so at a failure it names the link
            // being processed.
            RevitLinkType c_linkType = null;
            try
            {
                
                // The host model is the active document; links are reached from it through their
                // instances.
                Document doc = uiapp.ActiveUIDocument.Document;
                Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;



                //save to input
                trans = new Transaction(doc);
                trans.Start("SaveBelt");

               
                // Runs over the first NUM entries; c_input_BB must hold at least that many, or the
                // index throws and the run ends in the catch.
                for (int m_belt_i = 0; m_belt_i < c_Load_BB.NUM; m_belt_i++)
                {
                    // Id_Belt is an element id number in the model the belt was read from; only
                    // the host's belts (Id_Link 0) are looked up here, and each link's own belts
                    // further down.
                    ElementId belt_id = new ElementId(c_Load_BB.c_input_BB[m_belt_i].Id_Belt);
                    Element belt = doc.GetElement(belt_id);
                    // An id missing from the host gives null and the entry is skipped; the Id_Link
                    // test also skips entries of links whose id happens to exist in the host.
                    if (belt != null && c_Load_BB.c_input_BB[m_belt_i].Id_Link == 0)
                    {
                        Parameter param;
                        // LookupParameter returns null when the element has no parameter of this
                        // exact name, and the following Set then throws, which aborts the whole
                        // save through the catch.
                        param = belt.LookupParameter("胶带机名称");
                        // The Set overload is chosen by the field's C# type, so each field's type
                        // must suit the storage type of the parameter it is written to.
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].M_名称);
                        param = belt.LookupParameter("运量");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].Q_运量);
                        param = belt.LookupParameter("带速");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].V_带速);
                        param = belt.LookupParameter("受料点数");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数);
                        param = belt.LookupParameter("漏斗个数");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].LD_漏斗个数);
                        param = belt.LookupParameter("托辊d");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].TG_托辊d);
                        param = belt.LookupParameter("导料槽长_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].BC_板长);
                        param = belt.LookupParameter("雨罩长_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].FYZ_雨罩长);
                        param = belt.LookupParameter("保温罩长_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].BWZ_保温罩长);
                        param = belt.LookupParameter("溜槽长_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].LC_溜槽长);
                        param = belt.LookupParameter("钢衬板_mm");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                        param = belt.LookupParameter("机旁平台_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].JP_机旁平台长);
                        param = belt.LookupParameter("犁卸");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数);
                        param = belt.LookupParameter("钢衬板_mm");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                        param = belt.LookupParameter("钢衬板_mm");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                        param = belt.LookupParameter("托辊d");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].TG_托辊d);


                        param = belt.LookupParameter("上胶_mm");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].JC_上胶层);
                        param = belt.LookupParameter("下胶_mm");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].JC_下胶层);
                        param = belt.LookupParameter("拉紧方式");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入);
                        param = belt.LookupParameter("低交");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台);

                        param = belt.LookupParameter("三通");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].ST_三通);
                        param = belt.LookupParameter("卸车");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].XC_卸车);
                        param = belt.LookupParameter("卸车轨道长_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长);

                        param = belt.LookupParameter("桁架_m");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度);

                        param = belt.LookupParameter("特殊形式");
                        param.Set(c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式);

                    }


                }

                // The host edits are committed before any link is touched; each link later gets
                // its own transaction in its own document.
                trans.Commit();



                //save to link
                FilteredElementCollector Collector = new FilteredElementCollector(doc);

                // The iterator returned here is discarded. The foreach below enumerates the link
                // instances found before any link is unloaded and loaded again.
                Collector.OfClass(typeof(RevitLinkInstance)).GetElementIterator();

                foreach (RevitLinkInstance rli in Collector.ToElements())
                {
                    // GetLinkDocument gives null for an instance whose link is not loaded, and
                    // such links are left alone.
                    Document link_doc = rli.GetLinkDocument();
                    if (link_doc != null)
                    {
                        ElementId typeId = rli.GetTypeId();
                        c_linkType = doc.GetElement(typeId) as RevitLinkType;
                        // The path is read while the link is still loaded; it names the file that
                        // is opened after the unload.
                        String m_name = link_doc.PathName;
                        bool if_equal = false;
                        // The instance id as a plain number, for example an id of 123456 gives
                        // 123456, which is the value Id_Link holds for belts of this instance.
                        int index = Convert.ToInt32(rli.Id.ToString());
                        
                        // if_equal becomes true as soon as one belt of this link fails F_if_equal
                        // against the entry at the same index in c_input_BB_1; belts of other
                        // links are ignored.
                        for (int i = 0; i < c_Load_BB.NUM; i++)
                        {
                            if (c_Load_BB.c_input_BB[i].Id_Link == index)
                            {
                                //参数比较
                                if (!c_Load_BB.F_if_equal(c_Load_BB.c_input_BB[i], c_Load_BB.c_input_BB_1[i]))
                                {
                                    if_equal = true;
                                    // One differing belt is enough to rewrite the link, so the
                                    // search stops there.
                                    break;
                                }
                            }
                        }

                       

                        // Example: a link with belts at indices 2 and 7, where only belt 7
                        // differs, is marked at i = 7 and rewritten; if neither differs, the link
                        // file is not opened.
                        if (if_equal)
                        {
                            //更新连接

                            //卸载
                            // The link type is unloaded before its file is opened, which frees the
                            // file so it can be edited and saved.
                            c_linkType.Unload(null);

                            //打开RVT做相应处理
                            c_doc = app.OpenDocumentFile(m_name);
                            // Only the belts whose Id_Link is this link instance are written into
                            // the link; a belt id that is not found there is skipped.
                            c_trans = new Transaction(c_doc);
                            c_trans.Start("EditLink");
                            string Idname = rli.Id.ToString();



                            // Every entry is tried, but only those whose Id_Link equals this
                            // instance's id are written, and their ids are looked up in the opened
                            // link file, not in the host.
                            for (int m_belt_i = 0; m_belt_i < c_Load_BB.NUM; m_belt_i++)
                            {
                                ElementId belt_id = new ElementId(c_Load_BB.c_input_BB[m_belt_i].Id_Belt);
                                Element belt = c_doc.GetElement(belt_id);
                                if (belt != null && c_Load_BB.c_input_BB[m_belt_i].Id_Link == index)
                                {
                                    // Same parameters as the host loop; a missing parameter here
                                    // throws inside the link transaction, which the catch then
                                    // undoes.
                                    Parameter param;
                                    param = belt.LookupParameter("胶带机名称");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].M_名称);
                                    param = belt.LookupParameter("运量");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].Q_运量);
                                    param = belt.LookupParameter("带速");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].V_带速);
                                    param = belt.LookupParameter("受料点数");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数);
                                    param = belt.LookupParameter("漏斗个数");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].LD_漏斗个数);
                                    param = belt.LookupParameter("托辊d");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].TG_托辊d);
                                    param = belt.LookupParameter("导料槽长_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].BC_板长);
                                    param = belt.LookupParameter("雨罩长_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].FYZ_雨罩长);
                                    param = belt.LookupParameter("保温罩长_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].BWZ_保温罩长);
                                    param = belt.LookupParameter("溜槽长_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].LC_溜槽长);
                                    param = belt.LookupParameter("钢衬板_mm");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                                    param = belt.LookupParameter("机旁平台_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].JP_机旁平台长);
                                    param = belt.LookupParameter("犁卸");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数);
                                    param = belt.LookupParameter("钢衬板_mm");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                                    param = belt.LookupParameter("钢衬板_mm");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚);
                                    param = belt.LookupParameter("托辊d");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].TG_托辊d);


                                    param = belt.LookupParameter("上胶_mm");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].JC_上胶层);
                                    param = belt.LookupParameter("下胶_mm");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].JC_下胶层);
                                    param = belt.LookupParameter("拉紧方式");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入);
                                    param = belt.LookupParameter("低交");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台);

                                    param = belt.LookupParameter("三通");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].ST_三通);
                                    param = belt.LookupParameter("卸车");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].XC_卸车);
                                    param = belt.LookupParameter("卸车轨道长_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长);

                                    param = belt.LookupParameter("桁架_m");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度);

                                    param = belt.LookupParameter("特殊形式");
                                    param.Set(c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式);

                                }
                            }

                            c_trans.Commit();

                            // Saved only after the commit, so the edits are part of the stored
                            // file.
                            c_doc.Save();
                            // Close(false) skips a second save, since the file was just saved.
                            c_doc.Close(false);
                            // Cleared so that a failure on a later link does not make the catch
                            // close this document again.
                            c_doc = null;

                            // Reloading after the file is closed lets the host show the saved
                            // values.
                            c_linkType.Load();

                        }
                    }
                }








            }
            catch (Exception ex)
            {
                // Receives null for whatever was not yet created; for example, c_doc is null when
                // the failure came before a link was opened.
                C_public_tool.Undo_save(trans, c_trans, c_doc, c_linkType);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            
            // Outside the try, so it runs after both a successful save and a caught failure.
            c_Load_BB.Record();

        }


        public string GetName()
        {
            // The name Revit uses for this handler; the output handler returns the same string.
            return "NewWall";
        }






    }
}
