/*
 * Edits the panel recipe held in the static PLCEx.Data.Panle: base size and thickness, the four
 * ITO margins, and lists of Mark, AG, IC and FPC entries with their coordinates and sizes. Init
 * copies Panle into the boxes while LoadComplete is false, so the change handlers ignore those
 * writes; once it is true, each handler copies its box's value back into Panle. For each entry
 * kind, a count box rebuilds an index selector, and the selector's handler calls the matching *_Ex
 * method, which enables the shared editor boxes and loads the selected entry into them. MaxMin
 * derives the X/Y limits for all four kinds from the panel type, width, length and
 * ExtendedDistance, and runs again whenever width or length is edited.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Data;
using static PLCEx.Data.PLC;
using PLCEx.Control.Main;
using PLCEx.Control.Control;
using System.Diagnostics;

namespace PLCEx.Control.ControlGroup
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UserControl))]
    public partial class BKControl : UserControl, BaseTheme.ITheme
    {
        /// <summary>
        /// InitializeComponent must run first because the designer code sets this control's colors
        /// itself; ThemeChage then replaces them with the theme colors.
        /// </summary>
        public BKControl()
        {
            InitializeComponent();
            // Init runs on every visibility change, hiding as well as showing, so the boxes are
            // reloaded from PLCEx.Data.Panle each time.
            VisibleChanged += BKControl_VisibleChanged;
            ThemeChage();
        }

        /// <summary>
        /// Only the control's own BackColor and ForeColor change here; child group boxes whose
        /// colors the designer set explicitly keep them.
        /// </summary>
        public virtual void ThemeChage()
        {
            this.BackColor = BaseTheme.FormBackColor;
            this.ForeColor = BaseTheme.FormForeColor;
        }

        /// <summary>
        /// This is the gate every value handler checks. While it is false, values written into the
        /// boxes by code are not copied back into PLCEx.Data.Panle.
        /// </summary>
        private bool LoadComplete;//存放初始化是否完成的变量.....

        private void BKControl_VisibleChanged(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// The designer wires this handler, but loading is done in BKControl_VisibleChanged
        /// instead, so this stays empty.
        /// </summary>
        private void BKControl_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Order matters throughout: gates off, combo lists filled, base values and ranges, then
        /// each entry kind, then gates back on. A throw anywhere skips the rest and leaves
        /// LoadComplete false.
        /// </summary>
        private void Init()
        {
            //界面信息初始化.....
            try
            {
                // This must come before any box is assigned, or every assignment below would be
                // written straight back into Panle through the change handlers.
                LoadComplete = false;//开始关闭事件的触发.....
                // LogEn is cleared on the mode and ITO combo boxes while they are filled from code
                // and set again at the end of a successful load.
                Ag模式.LogEn = false;
                IC模式.LogEn = false;
                FPC模式.LogEn = false;
                FPC_ITO.LogEn = false;
                //将ITO加载进下拉选框中.....
                Ag_ITO.Items.Clear();
                // Items are added in ITO_PosType order because AG_Ex, FPC_Ex and the two ITO
                // handlers cast between SelectedIndex and ITO_PosType. This list must match the
                // enum's numeric values, or the wrong position is shown and stored.
                Ag_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.未设置.ToString());
                Ag_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.上片.ToString());
                Ag_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.下片.ToString());
                Ag_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.上下片.ToString());
                FPC_ITO.Items.Clear();
                FPC_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.未设置.ToString());
                FPC_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.上片.ToString());
                FPC_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.下片.ToString());
                FPC_ITO.Items.Add(PLCEx.Data.Panle.ITO_PosType.上下片.ToString());
                //更改数据类型输入时的值的范围数值.....
                模组宽度.Value = PLCEx.Data.Panle.Width;
                模块长度.Value = PLCEx.Data.Panle.Length;
                // MaxMin reads Panle.Width and Panle.Length, not the boxes, and must run before
                // the *_Ex calls below put coordinates into the X/Y boxes. An unknown Panle.Type
                // makes it throw, which lands in the catch and leaves the rest of the form
                // unloaded.
                MaxMin();
                总厚度.Value = PLCEx.Data.Panle.Thickness;
                上片厚度.Value = PLCEx.Data.Panle.UpThickness;
                下片厚度.Value = PLCEx.Data.Panle.DownThickness;
                ITO_U.Value = PLCEx.Data.Panle.ITO_U;
                ITO_D.Value = PLCEx.Data.Panle.ITO_D;
                ITO_L.Value = PLCEx.Data.Panle.ITO_L;
                ITO_R.Value = PLCEx.Data.Panle.ITO_R;
                // The enum value is used directly as the list position. Ag模式 has six resource
                // items and IC模式 and FPC模式 have two each, so a stored mode outside that range
                // raises an exception here.
                Ag模式.SelectedIndex = (int)PLCEx.Data.Panle.AG_Mode;
                IC模式.SelectedIndex = (int)PLCEx.Data.Panle.IC_Mode;
                FPC模式.SelectedIndex = (int)PLCEx.Data.Panle.FPC_Mode;
                Mark数量.Value = PLCEx.Data.Panle.Mark_Count;
                Mark选择.Items.Clear();
                // For example, Mark_Count 3 gives items 0, 1 and 2 with 0 selected. Selecting it
                // raises Mark选择_SelectedIndexChanged, but that does nothing while LoadComplete is
                // false, so Mark_Ex is called explicitly below. With a count of 0 the selector
                // stays empty with no selection.
                if (PLCEx.Data.Panle.Mark_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.Mark_Count; i++)
                    {
                        Mark选择.Items.Add(i);
                    }
                    Mark选择.SelectedIndex = 0;
                }
                // With a count of 0 this only disables the Mark boxes, which keep whatever values
                // they last held.
                Mark_Ex();
                Ag数量.Value = PLCEx.Data.Panle.AG_Count;
                AG选择.Items.Clear();
                if (PLCEx.Data.Panle.AG_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.AG_Count; i++)
                    {
                        AG选择.Items.Add(i);
                    }
                    AG选择.SelectedIndex = 0;
                }
                AG_Ex();
                IC数量.Value = PLCEx.Data.Panle.IC_Count;
                IC选择.Items.Clear();
                if (PLCEx.Data.Panle.IC_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.IC_Count; i++)
                    {
                        IC选择.Items.Add(i);
                    }
                    IC选择.SelectedIndex = 0;
                }
                IC_Ex();
                FPC数量.Value = PLCEx.Data.Panle.FPC_Count;
                FPC选择.Items.Clear();
                if (PLCEx.Data.Panle.FPC_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.FPC_Count; i++)
                    {
                        FPC选择.Items.Add(i);
                    }
                    FPC选择.SelectedIndex = 0;
                }
                FPC_Ex();

                // The picture is reloaded from the application data folder on each Init. With no
                // file present, the box keeps its current image.
                if (File.Exists(PLCEx.Control.Main.Base.AppDataPath + "\\PanleImage.png"))
                {
                    this.pictureBox1.Image = Image.FromFile(PLCEx.Control.Main.Base.AppDataPath + "\\PanleImage.png");
                }

                // LoadComplete is set last so the handlers begin writing to Panle only after every
                // box holds Panle's values.
                Ag模式.LogEn = true;
                Ag_ITO.LogEn = true;
                IC模式.LogEn = true;
                FPC模式.LogEn = true;
                FPC_ITO.LogEn = true;
                LoadComplete = true;//结束关闭事件的触发.....
            }
            catch (Exception ERR)
            {
                // The full exception text is shown. LoadComplete stays false, so edits are not
                // saved until a later Init completes.
                MessageBox.Show(this, ERR.ToString());
            }
        }

        /// <summary>
        /// Mark/AG/FPC/IC的坐标范围加载函数.....
        /// </summary>
        private void MaxMin()
        {
            // Type decides where the limits sit relative to zero. For example, with Width 100,
            // Length 60 and ExtendedDistance 5, A型 gives X -55..55 and Y -35..35, B型 gives X
            // -5..105 and Y -5..65, and G型 gives X -105..5 and Y -65..5. C, D, E and F mix a
            // centred axis or a negative axis in the same way.
            switch (PLCEx.Data.Panle.Type)
            {
                case Panle.PanleType.A型:
                    Mark_X.MaxNum = PLCEx.Data.Panle.Width / 2 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = -PLCEx.Data.Panle.Width / 2 - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = PLCEx.Data.Panle.Length / 2 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = -PLCEx.Data.Panle.Length / 2 - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.B型:
                    Mark_X.MaxNum = PLCEx.Data.Panle.Width + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = 0 - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = PLCEx.Data.Panle.Length + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = 0 - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.C型:
                    Mark_X.MaxNum = PLCEx.Data.Panle.Width / 2 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = -PLCEx.Data.Panle.Width / 2 - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = PLCEx.Data.Panle.Length + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = 0 - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.D型:
                    Mark_X.MaxNum = 0 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = -PLCEx.Data.Panle.Width - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = PLCEx.Data.Panle.Length + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = 0 - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.E型:
                    Mark_X.MaxNum = PLCEx.Data.Panle.Width + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = 0 - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = 0 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = -PLCEx.Data.Panle.Length - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.F型:
                    Mark_X.MaxNum = PLCEx.Data.Panle.Width / 2 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = -PLCEx.Data.Panle.Width / 2 - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = 0 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = -PLCEx.Data.Panle.Length - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                case Panle.PanleType.G型:
                    Mark_X.MaxNum = 0 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_X.MinNum = -PLCEx.Data.Panle.Width - PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MaxNum = 0 + PLCEx.Data.Panle.ExtendedDistance;
                    Mark_Y.MinNum = -PLCEx.Data.Panle.Length - PLCEx.Data.Panle.ExtendedDistance;
                    break;
                default:
                    // A Type outside A型..G型 throws instead of leaving the previous limits in
                    // place. Init reports it through its catch; the width and length handlers have
                    // no catch of their own.
                    throw new ArgumentException("无效的PanleType类型.....");
            }
            // The Mark X/Y limits are copied to the AG, IC and FPC coordinate boxes, so all four
            // kinds share one range. Mark_Z keeps its designer range of -200..0.
            Ag_X.MaxNum = Mark_X.MaxNum;
            Ag_X.MinNum = Mark_X.MinNum;
            Ag_Y.MaxNum = Mark_Y.MaxNum;
            Ag_Y.MinNum = Mark_Y.MinNum;
            IC_X.MaxNum = Mark_X.MaxNum;
            IC_X.MinNum = Mark_X.MinNum;
            IC_Y.MaxNum = Mark_Y.MaxNum;
            IC_Y.MinNum = Mark_Y.MinNum;
            FPC_X.MaxNum = Mark_X.MaxNum;
            FPC_X.MinNum = Mark_X.MinNum;
            FPC_Y.MaxNum = Mark_Y.MaxNum;
            FPC_Y.MinNum = Mark_Y.MinNum;
        }

        /// <summary>
        /// Width feeds the X limits, so MaxMin reruns right after Panle is updated. For A型,
        /// changing width from 100 to 120 with ExtendedDistance 5 widens X from ±55 to ±65.
        /// </summary>
        private void 模组宽度_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Width = (double)模组宽度.Value;
                MaxMin();
            }
        }

        /// <summary>
        /// Length feeds the Y limits in the same way that width feeds X.
        /// </summary>
        private void 模块长度_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Length = (double)模块长度.Value;
                MaxMin();
            }
        }

        /// <summary>
        /// Total, upper and lower thickness are stored independently, and no relation between them
        /// is enforced here.
        /// </summary>
        private void 总厚度_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Thickness = (double)总厚度.Value;
            }
        }

        private void 上片厚度_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.UpThickness = (double)上片厚度.Value;
            }
        }

        private void 下片厚度_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.DownThickness = (double)下片厚度.Value;
            }
        }

        /// <summary>
        /// The four ITO margins are copied as plain values; the designer limits each box to 0..50.
        /// </summary>
        private void ITO_U_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.ITO_U = (double)ITO_U.Value;
            }
        }

        private void ITO_D_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.ITO_D = (double)ITO_D.Value;
            }
        }

        private void ITO_L_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.ITO_L = (double)ITO_L.Value;
            }
        }

        private void ITO_R_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.ITO_R = (double)ITO_R.Value;
            }
        }

        /// <summary>
        /// The selector is rebuilt from 0 to Count-1. Setting SelectedIndex to 0 raises
        /// Mark选择_SelectedIndexChanged, which calls Mark_Ex for the first entry. With a count of 0
        /// nothing gets selected, so Mark_Ex is called directly to disable the boxes.
        /// </summary>
        private void Mark数量_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Mark_Count = (int)Mark数量.Value;
                Mark选择.Items.Clear();
                if (PLCEx.Data.Panle.Mark_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.Mark_Count; i++)
                    {
                        Mark选择.Items.Add(i);
                    }
                    Mark选择.SelectedIndex = 0;
                }
                else
                {
                    Mark_Ex();
                }
            }
        }

        /// <summary>
        /// The gate is dropped while Mark_Ex fills the shared X/Y/Z boxes, so loading one entry is
        /// not written back into Panle through Mark_X/Y/Z_ValueChanged. It is then restored for
        /// user edits.
        /// </summary>
        private void Mark选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                LoadComplete = false;
                Mark_Ex();
                LoadComplete = true;
            }
        }

        /// <summary>
        /// One set of X/Y/Z boxes serves every mark; the selector decides which Panle.Mark entry
        /// they show. EEnabled follows the count, so with no marks the boxes are disabled and
        /// nothing is read.
        /// </summary>
        private void Mark_Ex()
        {
            Mark_X.EEnabled = PLCEx.Data.Panle.Mark_Count > 0 ? true : false;
            Mark_Y.EEnabled = PLCEx.Data.Panle.Mark_Count > 0 ? true : false;
            Mark_Z.EEnabled = PLCEx.Data.Panle.Mark_Count > 0 ? true : false;
            if (PLCEx.Data.Panle.Mark_Count > 0)
            {
                try
                {
                    // Index and Title are set before the values so the boxes carry the selected
                    // mark's position while its values are loaded.
                    SetMarkIndexTextBox();
                    Mark_X.Value = (double)PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].X;
                    Mark_Y.Value = (double)PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].Y;
                    Mark_Z.Value = (double)PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].Z;
                }
                catch (Exception ERR)
                {
                    // Any exception from the lookup, such as a selector position that does not
                    // match an entry, is shown and the remaining boxes keep their old values.
                    MessageBox.Show(this, ERR.ToString());
                }
            }
        }

        private void SetMarkIndexTextBox()
        {
            Mark_X.Index = Mark选择.SelectedIndex;
            Mark_Y.Index = Mark选择.SelectedIndex;
            Mark_Z.Index = Mark选择.SelectedIndex;
            Mark_X.Title = "Mark";
            Mark_Y.Title = "Mark";
            Mark_Z.Title = "Mark";
        }

        /// <summary>
        /// The value goes into whichever entry the selector currently shows, so the selection must
        /// be valid whenever this runs with the gate open.
        /// </summary>
        private void Mark_X_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].X = (double)Mark_X.Value;
            }
        }

        private void Mark_Y_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].Y = (double)Mark_Y.Value;
            }
        }

        private void Mark_Z_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.Mark[Mark选择.SelectedIndex].Z = (double)Mark_Z.Value;
            }
        }

        /// <summary>
        /// The selector position is cast to AG_ModeType, so the six resource items must stay in the
        /// enum's order.
        /// </summary>
        private void Ag模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG_Mode = (Panle.AG_ModeType)Ag模式.SelectedIndex;
            }
        }

        /// <summary>
        /// This follows the same rebuild as Mark数量_ValueChanged: a positive count selects entry 0
        /// through the selector's handler, and zero calls AG_Ex directly to disable the boxes.
        /// </summary>
        private void Ag数量_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG_Count = (int)Ag数量.Value;
                AG选择.Items.Clear();
                if (PLCEx.Data.Panle.AG_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.AG_Count; i++)
                    {
                        AG选择.Items.Add(i);
                    }
                    AG选择.SelectedIndex = 0;
                }
                else
                {
                    AG_Ex();
                }
            }
        }

        /// <summary>
        /// The gate is closed while AG_Ex loads the entry, so its five assignments do not flow back
        /// into Panle.AG.
        /// </summary>
        private void AG选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                LoadComplete = false;
                AG_Ex();
                LoadComplete = true;
            }
        }

        /// <summary>
        /// The Ag_Height box is paired with the entry's Length field in both directions, here and
        /// in Ag_Height_ValueChanged.
        /// </summary>
        private void AG_Ex()
        {
            Ag_X.EEnabled = PLCEx.Data.Panle.AG_Count > 0 ? true : false;
            Ag_Y.EEnabled = PLCEx.Data.Panle.AG_Count > 0 ? true : false;
            Ag_Width.EEnabled = PLCEx.Data.Panle.AG_Count > 0 ? true : false;
            Ag_Height.EEnabled = PLCEx.Data.Panle.AG_Count > 0 ? true : false;
            Ag_ITO.EEnabled = PLCEx.Data.Panle.AG_Count > 0 ? true : false;
            if (PLCEx.Data.Panle.AG_Count > 0)
            {
                try
                {
                    SetAGIndexTextBox();
                    Ag_X.Value = (double)PLCEx.Data.Panle.AG[AG选择.SelectedIndex].X;
                    Ag_Y.Value = (double)PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Y;
                    Ag_Width.Value = (double)PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Width;
                    Ag_Height.Value = (double)PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Length;
                    // The stored ITO position becomes a list position through the ordering set up
                    // in Init.
                    Ag_ITO.SelectedIndex = (int)PLCEx.Data.Panle.AG[AG选择.SelectedIndex].AG_ITO;
                }
                catch (Exception ERR)
                {
                    MessageBox.Show(this, ERR.ToString());
                }
            }
        }

        /// <summary>
        /// Unlike the Mark version, this also tags the Ag_ITO combo box with the index and title.
        /// </summary>
        private void SetAGIndexTextBox()
        {
            Ag_X.Index = AG选择.SelectedIndex;
            Ag_Y.Index = AG选择.SelectedIndex;
            Ag_Width.Index = AG选择.SelectedIndex;
            Ag_Height.Index = AG选择.SelectedIndex;
            Ag_ITO.Index = AG选择.SelectedIndex;
            Ag_X.Title = "AG";
            Ag_Y.Title = "AG";
            Ag_Width.Title = "AG";
            Ag_Height.Title = "AG";
            Ag_ITO.Title = "AG";
        }

        private void Ag_X_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG[AG选择.SelectedIndex].X = (double)Ag_X.Value;
            }
        }

        private void Ag_Y_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Y = (double)Ag_Y.Value;
            }
        }

        private void Ag_Width_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Width = (double)Ag_Width.Value;
            }
        }

        /// <summary>
        /// The height box writes the AG entry's Length, matching how AG_Ex loads it.
        /// </summary>
        private void Ag_Height_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG[AG选择.SelectedIndex].Length = (double)Ag_Height.Value;
            }
        }

        /// <summary>
        /// The cast assumes Ag_ITO's four items are still in ITO_PosType order, as built in Init.
        /// </summary>
        private void Ag_ITO_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.AG[AG选择.SelectedIndex].AG_ITO = (Panle.ITO_PosType)Ag_ITO.SelectedIndex;
            }
        }

        /// <summary>
        /// IC模式 and FPC模式 both map to Valve_ModeType, so their two resource items must follow the
        /// same order.
        /// </summary>
        private void IC模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC_Mode = (Panle.Valve_ModeType)IC模式.SelectedIndex;
            }
        }

        /// <summary>
        /// This rebuilds the IC selector in the same way as the Mark and AG counts.
        /// </summary>
        private void IC数量_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC_Count = (int)IC数量.Value;
                IC选择.Items.Clear();
                if (PLCEx.Data.Panle.IC_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.IC_Count; i++)
                    {
                        IC选择.Items.Add(i);
                    }
                    IC选择.SelectedIndex = 0;
                }
                else
                {
                    IC_Ex();
                }
            }
        }

        private void IC选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                LoadComplete = false;
                IC_Ex();
                LoadComplete = true;
            }
        }

        /// <summary>
        /// IC is the only kind with separate Length and Height fields, and it has no ITO selector.
        /// Each of its five boxes maps to the field of the same name.
        /// </summary>
        private void IC_Ex()
        {
            IC_X.EEnabled = PLCEx.Data.Panle.IC_Count > 0 ? true : false;
            IC_Y.EEnabled = PLCEx.Data.Panle.IC_Count > 0 ? true : false;
            IC_Width.EEnabled = PLCEx.Data.Panle.IC_Count > 0 ? true : false;
            IC_Length.EEnabled = PLCEx.Data.Panle.IC_Count > 0 ? true : false;
            IC_Height.EEnabled = PLCEx.Data.Panle.IC_Count > 0 ? true : false;
            if (PLCEx.Data.Panle.IC_Count > 0)
            {
                try
                {
                    SetICIndexTextBox();
                    IC_X.Value = (double)PLCEx.Data.Panle.IC[IC选择.SelectedIndex].X;
                    IC_Y.Value = (double)PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Y;
                    IC_Width.Value = (double)PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Width;
                    IC_Length.Value = (double)PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Length;
                    IC_Height.Value = (double)PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Height;
                }
                catch (Exception ERR)
                {
                    MessageBox.Show(this, ERR.ToString());
                }
            }
        }

        /// <summary>
        /// Every IC box is tagged with the selected index and the title "IC" before values are
        /// loaded.
        /// </summary>
        private void SetICIndexTextBox()
        {
            IC_X.Index = IC选择.SelectedIndex;
            IC_Y.Index = IC选择.SelectedIndex;
            IC_Width.Index = IC选择.SelectedIndex;
            IC_Length.Index = IC选择.SelectedIndex;
            IC_Height.Index = IC选择.SelectedIndex;
            IC_X.Title = "IC";
            IC_Y.Title = "IC";
            IC_Width.Title = "IC";
            IC_Length.Title = "IC";
            IC_Height.Title = "IC";
        }

        private void IC_X_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC[IC选择.SelectedIndex].X = (double)IC_X.Value;
            }
        }

        private void IC_Y_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Y = (double)IC_Y.Value;
            }
        }

        private void IC_Width_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Width = (double)IC_Width.Value;
            }
        }

        private void IC_Length_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Length = (double)IC_Length.Value;
            }
        }

        private void IC_Height_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.IC[IC选择.SelectedIndex].Height = (double)IC_Height.Value;
            }
        }

        private void FPC模式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.FPC_Mode = (Panle.Valve_ModeType)FPC模式.SelectedIndex;
            }
        }

        /// <summary>
        /// This rebuilds the FPC selector in the same way; with a count of 0 it only disables the
        /// FPC boxes.
        /// </summary>
        private void FPC数量_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.FPC_Count = (int)FPC数量.Value;
                FPC选择.Items.Clear();
                if (PLCEx.Data.Panle.FPC_Count > 0)
                {
                    for (int i = 0; i < PLCEx.Data.Panle.FPC_Count; i++)
                    {
                        FPC选择.Items.Add(i);
                    }
                    FPC选择.SelectedIndex = 0;
                }
                else
                {
                    FPC_Ex();
                }
            }
        }

        /// <summary>
        /// The gate is closed while FPC_Ex loads, so the FPC_X..FPC_ITO handlers do not write the
        /// loaded values back.
        /// </summary>
        private void FPC选择_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                LoadComplete = false;
                FPC_Ex();
                LoadComplete = true;
            }
        }

        /// <summary>
        /// As with AG, FPC_Height is paired with the entry's Length field, and FPC_ITO relies on
        /// the ITO_PosType ordering built in Init.
        /// </summary>
        private void FPC_Ex()
        {
            FPC_X.EEnabled = PLCEx.Data.Panle.FPC_Count > 0 ? true : false;
            FPC_Y.EEnabled = PLCEx.Data.Panle.FPC_Count > 0 ? true : false;
            FPC_Width.EEnabled = PLCEx.Data.Panle.FPC_Count > 0 ? true : false;
            FPC_Height.EEnabled = PLCEx.Data.Panle.FPC_Count > 0 ? true : false;
            FPC_ITO.EEnabled = PLCEx.Data.Panle.FPC_Count > 0 ? true : false;
            if (PLCEx.Data.Panle.FPC_Count > 0)
            {
                try
                {
                    SetFPCIndexTextBox();
                    FPC_X.Value = (double)PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].X;
                    FPC_Y.Value = (double)PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Y;
                    FPC_Width.Value = (double)PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Width;
                    FPC_Height.Value = (double)PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Length;
                    FPC_ITO.SelectedIndex = (int)PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].FPC_ITO;
                }
                catch (Exception ERR)
                {
                    MessageBox.Show(this, ERR.ToString());
                }
            }
        }

        /// <summary>
        /// This tags all five FPC editors, including the FPC_ITO combo box, with the selected index
        /// and the title "FPC".
        /// </summary>
        private void SetFPCIndexTextBox()
        {
            FPC_X.Index = FPC选择.SelectedIndex;
            FPC_Y.Index = FPC选择.SelectedIndex;
            FPC_Width.Index = FPC选择.SelectedIndex;
            FPC_Height.Index = FPC选择.SelectedIndex;
            FPC_ITO.Index = FPC选择.SelectedIndex;
            FPC_X.Title = "FPC";
            FPC_Y.Title = "FPC";
            FPC_Width.Title = "FPC";
            FPC_Height.Title = "FPC";
            FPC_ITO.Title = "FPC";
        }

        private void FPC_X_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].X = (double)FPC_X.Value;
            }
        }

        private void FPC_Y_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Y = (double)FPC_Y.Value;
            }
        }

        private void FPC_Width_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Width = (double)FPC_Width.Value;
            }
        }

        private void FPC_Height_ValueChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                // The height box writes the FPC entry's Length, matching FPC_Ex.
                PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].Length = (double)FPC_Height.Value;
            }
        }

        private void FPC_ITO_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadComplete)
            {
                // The list position is cast back to ITO_PosType for the selected FPC entry.
                PLCEx.Data.Panle.FPC[FPC选择.SelectedIndex].FPC_ITO = (Panle.ITO_PosType)FPC_ITO.SelectedIndex;
            }
        }


        /// <summary>
        /// The image path is handed to Process.Start so the system opens it with its associated
        /// program. Nothing happens when the file is missing.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (File.Exists(PLCEx.Control.Main.Base.AppDataPath + "\\PanleImage.png"))
            {
                System.Diagnostics.Process.Start(PLCEx.Control.Main.Base.AppDataPath + "\\PanleImage.png"); 
            }
        }

        /// <summary>
        /// The picture box is reset to fill the panel from its top-left corner. For example, a
        /// 300×200 panel gives a 300×200 box at (0, 0).
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Width = panel1.Width;
            pictureBox1.Height = panel1.Height;
        }
    }
}
