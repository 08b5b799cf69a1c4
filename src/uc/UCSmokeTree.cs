/*
 * Shows cigarette brands of one month as a tree: a fixed root, then factories, then item groups,
 * then single items. Callers set pyn, optionally pitemkindid, and pflag, then call initTree.
 * initTree builds the query, reads it with ClassCS.csOperation.GetDt and hands the table to
 * GenTreeNode, which clears the sample nodes added by the designer and rebuilds the tree. Each
 * node's Tag holds the id of its factory, group or item as a string, while the root's Tag is the
 * integer 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace ClassBasic.uc
{
    /// <summary>
    /// UCSmokeTree 的摘要说明。
    /// </summary>
    public class UCSmokeTree : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so that hosts can read the selected node and its Tag id.
        /// </summary>
        public TreeView tVSmoke;
        /// <summary>
        /// 0-不选择 1-按品牌 2-按规格
        /// </summary>
        public int pflag = 0;
        /// <summary>
        /// 根据输入的年月初始化
        /// </summary>
        public int pyn = 0;
        /// <summary>
        /// 如果为""不指品牌的类型
        /// </summary>
        public string pitemkindid = "";
        public UCSmokeTree()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }
        /// <summary>
        /// 给通过年来初始化树
        /// </summary>
        public void initTree()
        {
            #region 取树的数据源
            ClassCS.csOperation csOp = new ClassCS.csOperation();
            // Joins monthly trade rows to the brand table on item_id. Grouping by every selected
            // column gives one row per distinct product and factory combination.
            string strSql = @"select bb.fact_id,bb.factory,bb.itemgr_id,aa.item_id,bb.itemgr_name,bb.item_code,bb.item_name 
                     from sum_com_smo_tra aa,dictsmokebrand bb 
                     where aa.bal_month="+pyn+" and aa.item_id=bb.item_id";
            if (pitemkindid != "")
            {
                // Single quotes are doubled because the kind id is placed inside a quoted SQL
                // literal.
                strSql += " and bb.item_kind_id='" + pitemkindid.Replace("'", "''") + "'";
            }
            strSql += " group by  bb.fact_id,bb.factory,bb.itemgr_id,aa.item_id,bb.itemgr_name,bb.item_code,bb.item_name";
            // GenTreeNode depends on this order: it starts a new factory node only when fact_id
            // differs from the previous row's.
            strSql += " order by factory,itemgr_name,item_name";
            DataTable pdt = csOp.GetDt("smoketree", strSql);
            GenTreeNode(pdt);
            #endregion
        }
        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="ParentNode">父节点</param>
        /// <param name="ChildNode">子节点</param>
        /// <param name="NodeText">节点名称</param>
        /// <param name="NodeValue">节点代号 只有字段Value的</param>
        private void AddNode(TreeNode ParentNode, TreeNode ChildNode, string NodeText, string NodeValue)
        {
            // The Tag receives the id string, which hosts read back from the selected node.
            ChildNode.Text = NodeText;
            ChildNode.Tag = NodeValue;
            ParentNode.Nodes.Add(ChildNode);
        }
        /// <summary>
        /// 生成树结构，树结构只允许4级，如果超过只显示四级
        /// </summary>
        /// <param name="pdt">源数据</param>
        private void GenTreeNode(DataTable pdt)
        {
            try
            {
                string facid, factory, gpid, gpname, itemid, itemname;
                string lastFacid = "";
                string lastGpname = "";
                // Clears the tree first, so a null table leaves it empty, with no root.
                tVSmoke.Nodes.Clear();
                if (pdt != null)
                {
                    TreeNode tnRoot = new TreeNode();
                    tnRoot.Text = "烟草工业企业";
                    tnRoot.Tag = 1;
                    // The root is added before the loop, so a table with no rows still shows this
                    // one expanded node.
                    tVSmoke.Nodes.Add(tnRoot);
                    for (int i = 0; i < pdt.Rows.Count; i++)
                    {
                        facid = pdt.Rows[i]["fact_id"].ToString();
                        factory = pdt.Rows[i]["factory"].ToString();
                        // Rows are compared only with the previous row, so each run of rows with
                        // the same fact_id makes one factory node, built at its first row.
                        if (facid != lastFacid)
                        {
                            lastFacid = facid;
                            TreeNode tn = new TreeNode();
                            AddNode(tnRoot, tn, factory, facid);
                            // The whole group and item subtree of a factory is built here, from
                            // all of the factory's rows, when its first row is met. Later rows of
                            // the same factory are only skipped by the outer loop.
                            if (pflag <= 2)
                            {
                                // Select returns the factory's rows in the table's order, which is
                                // by group name, so equal group names sit together for the
                                // lastGpname check.
                                DataRow[] dr = pdt.Select("fact_id='" + facid + "'");
                                lastGpname = "";
                                for (int j = 0; j < dr.Length; j++)
                                {
                                    gpid = dr[j]["itemgr_id"].ToString();
                                    gpname = dr[j]["itemgr_name"].ToString();
                                    // Groups are detected by name, not id; lastGpname starts empty
                                    // for each factory, so every factory gets its first group.
                                    if (gpname != lastGpname)
                                    {
                                        lastGpname = gpname;
                                        TreeNode tn1 = new TreeNode();
                                        AddNode(tn, tn1, gpname, gpid);
                                        // With pflag 1, a factory with groups A (2 items) and B (1
                                        // item) gets 2 group nodes and 3 item nodes.
                                        if (pflag == 1)
                                        {
                                            // Products are found by group name, like the groups,
                                            // so group ids sharing a name under one factory have
                                            // all their products under that name's node.
                                            DataRow[] dr1 = pdt.Select("fact_id='" + facid + "' and itemgr_name='" + gpname.Replace("'", "''") + "'");
                                            for (int k = 0; k < dr1.Length; k++)
                                            {
                                                itemid = dr1[k]["item_id"].ToString();
                                                itemname = dr1[k]["item_name"].ToString();
                                                TreeNode tn2 = new TreeNode();
                                                AddNode(tn1, tn2, itemname, itemid);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    tVSmoke.ShowLines = true;
                    // Reached only with a non-null table, so the root at index 0 exists.
                    tVSmoke.Nodes[0].Expand();
                }
            }
            catch (Exception ex)
            {
                // Errors from building the tree are shown here, so initTree does not throw them to
                // its caller.
                MessageBox.Show("异常：" + ex.Message);
            }
        }

       #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("红河");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("云南红河卷烟厂", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("节点2");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("烟草工业企业", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            this.tVSmoke = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tVSmoke
            // 
            this.tVSmoke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tVSmoke.FullRowSelect = true;
            this.tVSmoke.HideSelection = false;
            this.tVSmoke.HotTracking = true;
            this.tVSmoke.Location = new System.Drawing.Point(0, 0);
            this.tVSmoke.Name = "tVSmoke";
            treeNode4.Name = "节点3";
            treeNode4.Text = "红河";
            treeNode5.Name = "节点1";
            treeNode5.Text = "云南红河卷烟厂";
            treeNode6.Name = "节点2";
            treeNode6.Text = "节点2";
            treeNode7.Name = "节点0";
            treeNode7.Text = "烟草工业企业";
            this.tVSmoke.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.tVSmoke.Size = new System.Drawing.Size(232, 216);
            this.tVSmoke.TabIndex = 3;
            // 
            // UCSmokeTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tVSmoke);
            this.Name = "UCSmokeTree";
            this.Size = new System.Drawing.Size(232, 216);
            this.ResumeLayout(false);
        }
       #endregion

        /// <summary>
        /// With disposing true, the designer container is released before the base class frees the
        /// control.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

    }
}
