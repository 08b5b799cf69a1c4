/*
 * Loads the database tables that the client screens read and writes the photos they store, in the
 * form of query helpers added to the inherited ClassCS.csOperation. Most methods build a DataSet
 * or DataTable from fixed "select *" queries through the inherited GetDtKey, GetDtKeyTemp or
 * GetDt, and the Temp variants pass a caller-supplied connection string to each query. Methods
 * with a try block report failures in a message box and return what was filled so far. Methods
 * without one let the exception reach the caller. exportToFile asks for a target with a dialog,
 * then writes a DevExpress grid view to Excel, text or HTML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using mapData;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using ClassCS;


namespace ClassBasic
{
    public class csBasic : ClassCS.csOperation
    {
        ClassMapDu ClassDu = new ClassMapDu();

        /// <summary>
        /// Adds nine tables covering function groups, functions, roles, users, system parameters
        /// and the role links between them, in a fixed order, so dictFunctionGroup is at index 0
        /// and relateRole_RoleSysPara at index 8. There is no try block, so a failing query throws
        /// to the caller and the partly filled set is dropped.
        /// </summary>
        public DataSet getFunctionInfo()
        {
            DataSet pds = new DataSet();
            pds.Tables.Add(GetDtKey("dictFunctionGroup", "select * from dictfunctiongroup"));
            pds.Tables.Add(GetDtKey("relateRole_FunctionGroupDetail", "select * from relaterole_functiongroupdetail"));
            pds.Tables.Add(GetDtKey("dictFunction", "select * from dictfunction"));
            pds.Tables.Add(GetDtKey("dictRole", "select * from dictrole"));
            pds.Tables.Add(GetDtKey("relateRole_FunctionGroup", "select * from relaterole_functiongroup"));
            pds.Tables.Add(GetDtKey("dictUser", "select * from dictuser"));
            pds.Tables.Add(GetDtKey("relateUser_UserRole", "select * from relateuser_userrole"));
            pds.Tables.Add(GetDtKey("DictSysPara", "SELECT * FROM dictsyspara"));
            pds.Tables.Add(GetDtKey("relateRole_RoleSysPara", "select * from RELATEROLE_ROLESYSPARA"));
            return pds;
        }
        /// <summary>
        /// Reads the same nine tables in the same order as getFunctionInfo, but each query goes
        /// through GetDtKeyTemp with pConnStr, so the rights data can come from a database other
        /// than the default one.
        /// </summary>
        public DataSet getFunctionInfoTemp(string pConnStr)
        {
            DataSet pds = new DataSet();
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "dictFunctionGroup", "select * from dictfunctiongroup"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "relateRole_FunctionGroupDetail", "select * from relaterole_functiongroupdetail"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "dictFunction", "select * from dictfunction"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "dictRole", "select * from dictrole"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "relateRole_FunctionGroup", "select * from relaterole_functiongroup"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "dictUser", "select * from dictuser"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "relateUser_UserRole", "select * from relateuser_userrole"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "DictSysPara", "SELECT * FROM dictsyspara"));
            pds.Tables.Add(GetDtKeyTemp(pConnStr, "relateRole_RoleSysPara", "select * from RELATEROLE_ROLESYSPARA"));
            return pds;
        }
        /// <summary>
        /// Has no try block, so the first failing query of the four throws to the caller.
        /// </summary>
        public DataSet getCompany()
        {
            DataSet pds = new DataSet();
            pds.Tables.Add(GetDtKey("DictCompany", "select * from DictCompany t"));
            pds.Tables.Add(GetDtKey("GisOtherStyle", "select * from  gisotherstyle t"));
            pds.Tables.Add(GetDtKey("DictDept", "select * from  DictDept"));
            pds.Tables.Add(GetDtKey("DICTCOMPANYPARENT", "select * from  DICTCOMPANYPARENT"));
            return pds;

        }

        /// <summary>
        /// 更新图片到表
        /// </summary>
        /// <param name="pflag">1-司机 2-车辆 3-其他</param>
        /// <param name="pbyte">图片数据</param>
        /// <param name="pno">编号</param>
        public void updatePhoto(int pflag, byte[] pbyte, int pno)
        {
            // If pflag is not 1, 2 or 3, strSql stays empty and that empty string is what
            // RunSqlPic receives.
            string strSql = "";
            if (pflag == 1)//司机
            {
                // pno is concatenated into the text as an integer. For pflag 2 and pno 15 the
                // statement is "update dictcar set bcarphoto=:pic where nocar=15".
                strSql = "update  dictdriver set bphoto=:pic where nodriver=" + pno;
            }
            else
            {
                if (pflag == 2)//车辆
                {
                    strSql = "update  dictcar set bcarphoto=:pic where nocar=" + pno;
                }
                else
                {
                    if (pflag == 3)//客户
                    {
                        strSql = "update  dictcompanyparent set bphoto=:pic where noparent=" + pno;
                    }
                }
            }
            // The image is not written into the SQL text; pbyte goes to RunSqlPic separately, for
            // the :pic placeholder.
            RunSqlPic(strSql, pbyte);             
        }
        /// <summary>
        /// 依照表格导出需要的文件
        /// </summary>
        /// <param name="pFlag">0-excel 1-txt 2-html</param>
        /// <param name="pGv">显示哪个表格的数据</param>

        public void exportToFile(int pFlag, DevExpress.XtraGrid.Views.Grid.GridView pGv)
        {
            try
            {
                // The dialog is modal, so the path and format index are read only after the user
                // closes it.
                ClassCS.frmExportData p = new ClassCS.frmExportData();
                p.ShowDialog();
                p.Dispose();
                int pType = p._tIndex;
                // An empty path means no target was chosen. Nothing is exported and no message
                // appears.
                if (p._tPath != "")
                {
                    using (DevExpress.Utils.WaitDialogForm wt = new WaitDialogForm("正在导出数据,请稍候..."))
                    {
                        // The format comes from the dialog's _tIndex, not from pFlag: 0 is Excel,
                        // 1 is text and 2 is HTML. Any other index writes no file but still shows
                        // the completion message.
                        if (pType == 0)
                        {
                            pGv.ExportToExcelOld(p._tPath);
                        }
                        else
                        {
                            if (pType == 1)
                            {
                                pGv.ExportToText(p._tPath);
                            }
                            else
                            {
                                if (pType == 2)
                                {
                                    pGv.ExportToHtml(p._tPath);
                                }
                            }
                        }
                        // Shown inside the using block, so the wait dialog stays up until this
                        // message is closed.
                        MessageBox.Show("导出完成！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the dialog and from the export itself, so a failed export
                // never throws to the caller.
                MessageBox.Show("导出失败..." + ex.Message);
            }
        }

        //获取客户档案中的-客户、部门表、客户父表
        public DataSet getCompanyItem()
        {
            DataSet pds = new DataSet();
            // If a query fails, the set returned holds only the tables added before it; when
            // DictDept fails, only DictCompany is present.
            try
            {
                // DictCompany is ordered by noparent and then iorder, so companies of one parent
                // come out together.
                pds.Tables.Add(GetDtKey("DictCompany", "select * from DictCompany order by noparent,iorder"));
                pds.Tables.Add(GetDtKey("DictDept", "select * from  DictDept"));
                pds.Tables.Add(GetDtKey("DICTCOMPANYPARENT", "select * from DICTCOMPANYPARENT"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败..." + ex.Message);
            }
            return pds;
        }

        //获取客户档案中的-客户、部门表、客户父表
        public DataSet getCompanyItemTemp(string pConnStr)
        {
            // Same three tables and error handling as getCompanyItem, read through pConnStr
            // instead of the default connection.
            DataSet pds = new DataSet();
            try
            {
                pds.Tables.Add(GetDtKeyTemp(pConnStr, "DictCompany", "select * from DictCompany order by noparent,iorder"));
                pds.Tables.Add(GetDtKeyTemp(pConnStr, "DictDept", "select * from  DictDept"));
                pds.Tables.Add(GetDtKeyTemp(pConnStr, "DICTCOMPANYPARENT", "select * from DICTCOMPANYPARENT"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败..." + ex.Message);
            }
            return pds;
        }
        /// <summary>
        /// No try block; query errors throw to the caller.
        /// </summary>
        public DataSet getClientAttrib()
        {
            DataSet pds = new DataSet();
            pds.Tables.Add(GetDtKey("DictAttrib", "select * from DictAttrib"));
            pds.Tables.Add(GetDtKey("DictBasic", "select * from DictBasic"));
            pds.Tables.Add(GetDtKey("GisOtherStyle", "select * from GisOtherStyle"));
            return pds;

        }

        /// <summary>
        /// 获取路线 放到线路表里面
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getRoute()
        {
            // Starts from an empty table so that a failed query returns an empty DataTable rather
            // than null.
            DataTable pdt = new DataTable();
            try
            {
                // Uses GetDt, not GetDtKey like most other methods here.
                pdt = GetDt("线路", "select * from 线路");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败getRoute..." + ex.Message);
            }
            return pdt;

        }
        /// <summary>
        /// 获取轨迹的重放周期
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getCarTradeDate()
        {
            DataTable pdt = new DataTable();
            try
            {
                pdt = GetDt("cartrade", @"select * from 轨迹周期 ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败getTempCarTrade..." + ex.Message);
            }
            return pdt;

        }

        /// <summary>
        /// 获取 relaterole_carroute 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getRelateroleCarRoute()
        {
            DataTable pdt = new DataTable();
            try
            {
                // Same pattern as getRoute: a message box on failure and the initial empty table
                // returned.
                pdt = GetDtKey("relaterole_carroute", @"select * from relaterole_carroute ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败getRelateroleCarRoute..." + ex.Message);
            }
            return pdt;

        }
        /// <summary>
        /// 获取 表的内容
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getGpsCarGroupCount()
        {
            DataTable pdt = new DataTable();
            try
            {
                // Reads the uv_gps_cargroupcount view under the same name. On failure the empty
                // table is returned after the message.
                pdt = GetDtKey("uv_gps_cargroupcount", @"select * from uv_gps_cargroupcount");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败uv_gps_cargroupcount..." + ex.Message);
            }
            return pdt;

        }
    }
}
