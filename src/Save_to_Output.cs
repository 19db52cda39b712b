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
    /// <summary>
    /// Writes calculated results into the host model and into linked files. A link is updated when
    /// its inputs changed or when any calculated value differs from c_arry_aa_1.
    /// </summary>
    public class Save_to_Output : IExternalEventHandler
    {


        public Load_BB c_Load_BB;
        public Arry_AA c_arry_AA;


        /// <summary>
        /// c_arry_aa is indexed the same way as c_input_BB, so entry i holds the results for belt i.
        /// </summary>
        public void Init(ref Load_BB c_Load_BB_S, ref Arry_AA c_arry_AA_S)
        {
            c_Load_BB = c_Load_BB_S;
            c_arry_AA = c_arry_AA_S;
        }


        public void Execute(UIApplication uiapp)
        {




            

           

            // What a failed run leaves open is undone in the catch: its transactions are rolled
            // back, an opened link file is closed and the unloaded link is loaded again.
            Transaction trans = null;
            Transaction c_trans = null;
            Document c_doc = null;
            RevitLinkType c_linkType = null;
            try
            {



                
                Document doc = uiapp.ActiveUIDocument.Document;
                Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;

                // If a parameter is missing, the exception jumps to the catch, which rolls the
                // transaction back.
                trans = new Transaction(doc);
                trans.Start("SaveBelt");

                for (int m_belt_i = 0; m_belt_i < c_Load_BB.NUM; m_belt_i++)
                {
                    ElementId belt_id = new ElementId(c_Load_BB.c_input_BB[m_belt_i].Id_Belt);
                    Element belt = doc.GetElement(belt_id);
                    // Only the host's belts (Id_Link 0) are written here; a link's belts are
                    // written into the link below.
                    if (belt != null && c_Load_BB.c_input_BB[m_belt_i].Id_Link == 0)
                    {
                        Parameter param;
                       


                        param = belt.LookupParameter("重量_设备");
                        param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_w_设备重);
                        param = belt.LookupParameter("重量_结构件");
                        param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_w_结构件重);
                        param = belt.LookupParameter("功率");
                        param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率);


                        // The pulley diameter D is changed from millimetres to feet before
                        // it is stored.
                        param = belt.LookupParameter("D_头轮");
                        param.Set(C_public_tool.Trans_mm_to_feet(c_arry_AA.c_arry_aa[m_belt_i].D));
                        param = belt.LookupParameter("L_输送带长度");
                        param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_输送带长度);

                    }


                }

                // Host results are committed before any link is touched.
                trans.Commit();



                //save to link
                FilteredElementCollector Collector = new FilteredElementCollector(doc);

                // The returned iterator is not used. The foreach enumerates the link instances found
                // before any link is unloaded and loaded again.
                Collector.OfClass(typeof(RevitLinkInstance)).GetElementIterator();

                foreach (RevitLinkInstance rli in Collector.ToElements())
                {
                    Document link_doc = rli.GetLinkDocument();
                    if (link_doc != null)
                    {
                        ElementId typeId = rli.GetTypeId();
                        c_linkType = doc.GetElement(typeId) as RevitLinkType;
                        String m_name = link_doc.PathName;
                        bool if_equal = false;
                        int index = Convert.ToInt32(rli.Id.ToString());








                        // The first check looks at input changes for the belts tied to this link
                        // instance.
                        for (int i = 0; i < c_Load_BB.NUM; i++)
                        {
                            if (c_Load_BB.c_input_BB[i].Id_Link == index)
                            {
                                //参数比较
                                if (!c_Load_BB.F_if_equal(c_Load_BB.c_input_BB[i], c_Load_BB.c_input_BB_1[i]))
                                {
                                    if_equal = true;
                                    break;
                                }
                            }
                        }


                        //计算返回值与初始不等

                        if (if_equal == false)
                        {
                            
                            // If the inputs have not changed, results are compared for every belt,
                            // whatever its link. Any one difference marks every loaded link for
                            // rewriting.
                            for (int i = 0; i < c_Load_BB.NUM; i++)
                            {
                                if ((c_arry_AA.c_arry_aa[i].m_w_结构件重 != c_arry_AA.c_arry_aa_1[i].m_w_结构件重) ||
                                    (c_arry_AA.c_arry_aa[i].D != c_arry_AA.c_arry_aa_1[i].D) ||
                                    (c_arry_AA.c_arry_aa[i].m_w_设备重 != c_arry_AA.c_arry_aa_1[i].m_w_设备重) ||
                                    (c_arry_AA.c_arry_aa[i].m_X_电机功率 != c_arry_AA.c_arry_aa_1[i].m_X_电机功率) ||
                                    (c_arry_AA.c_arry_aa[i].m_输送带长度 != c_arry_AA.c_arry_aa_1[i].m_输送带长度))
                                {
                                    if_equal = true;
                                    break;
                                }
                            }
                        }



                        if (if_equal)
                        {
                            //更新连接

                            //卸载
                            // Unloaded before opening so the file can be edited, saved and then
                            // reloaded.
                            c_linkType.Unload(null);

                            //打开RVT做相应处理
                            c_doc = app.OpenDocumentFile(m_name);
                            c_trans = new Transaction(c_doc);
                            c_trans.Start("EditLink");
                            string Idname = rli.Id.ToString();



                            for (int m_belt_i = 0; m_belt_i < c_Load_BB.NUM; m_belt_i++)
                            {
                                ElementId belt_id = new ElementId(c_Load_BB.c_input_BB[m_belt_i].Id_Belt);
                                Element belt = c_doc.GetElement(belt_id);
                                if (belt != null && c_Load_BB.c_input_BB[m_belt_i].Id_Link == index)
                                {
                                    Parameter param;


                                   


                                    param = belt.LookupParameter("重量_设备");
                                    param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_w_设备重);
                                    param = belt.LookupParameter("重量_结构件");
                                    param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_w_结构件重);
                                    param = belt.LookupParameter("功率");
                                    param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率);


                                    param = belt.LookupParameter("D_头轮");
                                    param.Set(C_public_tool.Trans_mm_to_feet(c_arry_AA.c_arry_aa[m_belt_i].D));
                                    param = belt.LookupParameter("L_输送带长度");
                                    param.Set(c_arry_AA.c_arry_aa[m_belt_i].m_输送带长度);




                               
                                }




                            }

                            c_trans.Commit();

                            // Save comes before Close(false), and only then Load, so the reloaded
                            // link holds the new values.
                            c_doc.Save();
                            c_doc.Close(false);
                            c_doc = null;

                            c_linkType.Load();

                        }
                    }
                }








            }
            catch (Exception ex)
            {
                C_public_tool.Undo_save(trans, c_trans, c_doc, c_linkType);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }


            // Runs whether or not the try block succeeded.
            c_Load_BB.Record();

        }


        public string GetName()
        {
            return "NewWall";
        }






    }
}
