/*
 * A user control with four tabs, each holding one chart: bar, 3D pie, radar and line, in that
 * order. Every chart is given two series in the designer, and the code reaches them by index. The
 * Load handler calls clearChar, which empties both series on all four charts. After that, showChar
 * fills one series index on every chart at once, so the same data appears in each chart type, and
 * then selects the tab to show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraCharts;

namespace ClassBasic.uc
{
    public partial class UCCmChar : System.Windows.Forms.UserControl
    {
        public UCCmChar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the designer-created series so the charts start with no data.
        /// </summary>
        private void UCCmChar_Load(object sender, EventArgs e)
        {
            clearChar();
        }

        /// <summary>
        /// Both detaching DataSource and clearing Points are needed, because a series may hold
        /// bound data or points added by hand. This assumes each chart still has series 0 and 1.
        /// </summary>
        public void clearChar()
        {
            cC1.Series[0].DataSource = null;
            cC2.Series[0].DataSource = null;
            cC3.Series[0].DataSource = null;
            cC4.Series[0].DataSource = null;

            cC1.Series[0].Points.Clear();
            cC2.Series[0].Points.Clear();
            cC3.Series[0].Points.Clear();
            cC4.Series[0].Points.Clear();

            cC1.Series[1].DataSource = null;
            cC2.Series[1].DataSource = null;
            cC3.Series[1].DataSource = null;
            cC4.Series[1].DataSource = null;

            cC1.Series[1].Points.Clear();
            cC2.Series[1].Points.Clear();
            cC3.Series[1].Points.Clear();
            cC4.Series[1].Points.Clear();
        }

        /// <summary>
        /// 显示统计表
        /// </summary>
        /// <param name="pflag">统计信息来源于1.统计表数据表 2.统计表数据</param>
        /// <param name="pcharttype">统计表索引</param>
        /// <param name="pcharindex">统计表序列索引</param>
        /// <param name="pdt">统计表数据表</param>
        /// <param name="padm">客户端展示字段</param>
        /// <param name="pvdm">统计字段</param>
        /// <param name="pdr">统计表数据</param>
        /// <param name="pstrfield">字段集数组</param>
        public void showChar(int pflag, int pcharttype, int pcharindex, DataTable pdt, string padm, string[] pvdm, DataRow pdr,string[] pstrfield)
        {
            try
            {
                if (pflag == 1)
                {
                    DataTable copyTable;
                    // A table is cut down only when it has more than 10 rows and its first
                    // column's caption is ROWNUM. For example, 25 rows become a 10-row copy
                    // through the rownum<=10 filter. In every other case the whole table is bound.
                    if (pdt.Rows.Count > 10)
                    {
                        if (pdt.Columns[0].Caption == "ROWNUM")
                        {
                            DataView copyView = pdt.DefaultView;
                            copyView.RowFilter = "rownum<=10";
                            copyTable = copyView.ToTable();
                            // The filter is reset because DefaultView belongs to pdt, and leaving
                            // it set would keep hiding rows from anyone else using that view.
                            copyView.RowFilter = "";
                        }
                        else
                        {
                            copyTable = pdt;
                        }
                    }
                    else
                    {
                        copyTable = pdt;
                    }
                    // The same table feeds all four charts. padm names the argument column and
                    // pvdm names the value columns.
                    cC1.Series[pcharindex].DataSource = copyTable;
                    cC1.Series[pcharindex].ArgumentDataMember = padm;  
                    cC1.Series[pcharindex].ValueDataMembers.AddRange(pvdm);

                    cC2.Series[pcharindex].DataSource = copyTable;
                    cC2.Series[pcharindex].ArgumentDataMember = padm;
                    cC2.Series[pcharindex].ValueDataMembers.AddRange(pvdm);

                    cC3.Series[pcharindex].DataSource = copyTable;
                    cC3.Series[pcharindex].ArgumentDataMember = padm;
                    cC3.Series[pcharindex].ValueDataMembers.AddRange(pvdm);

                    cC4.Series[pcharindex].DataSource = copyTable;
                    cC4.Series[pcharindex].ArgumentDataMember = padm;
                    cC4.Series[pcharindex].ValueDataMembers.AddRange(pvdm);
                    
                    // The tab index follows the designer order, from 0 for bar up to 3 for line.
                    xTC1.SelectedTabPageIndex = pcharttype;
                }
                else if (pflag == 0)
                {
                    // With pflag 0 and no row, nothing is shown. Flags other than 0 and 1 also do
                    // nothing.
                    if (pdr == null)
                    {
                        return;
                    }
                    SeriesPoint point1 = null;
                    for (int i = 0; i < pstrfield.Length; i++)
                    {
                        // Each field name becomes a point argument. A field holding "3.5" gives
                        // the point (field, 3.5), and a blank field gives (field, 0). Text that is
                        // not a number makes double.Parse throw, and the points added before that
                        // stay in the charts.
                        if (pdr[pstrfield[i]].ToString() != "")
                        {
                             point1 = new SeriesPoint(pstrfield[i], double.Parse(pdr[pstrfield[i]].ToString()));
                        }
                        else
                        {
                             point1 = new SeriesPoint(pstrfield[i], 0);
                        }
                        // A point belongs to one series, so each chart gets its own copy.
                        cC1.Series[pcharindex].Points.Add(point1);
                        cC2.Series[pcharindex].Points.Add(new SeriesPoint(point1.Argument, point1.Values));
                        cC3.Series[pcharindex].Points.Add(new SeriesPoint(point1.Argument, point1.Values));
                        cC4.Series[pcharindex].Points.Add(new SeriesPoint(point1.Argument, point1.Values));
                    }
                    xTC1.SelectedTabPageIndex = pcharttype;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad series index, a missing column or a parse error, is
                // shown in a message box instead of being passed on.
                MessageBox.Show("意想不到的事: " + ex.Message);
            }
        }
    }
}
