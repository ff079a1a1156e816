/*
 * Switches the user-interface language of a Windows Forms application and localizes both
 * designer-generated control text and code-side message strings. Setting CultureLanguage
 * normalizes the code and changes the calling thread's UI culture. It then relabels each visible
 * open form through SetLanguage, which builds a ResourceManager from the form's type and walks the
 * control tree with the ApplyResouce overloads, and finally raises FormLanguageChange. Message,
 * Messages and ToCaption read no resources: they choose among hard-coded per-language strings by
 * testing the prefix of CultureLanguage on every call. The UI culture must be set before any
 * resource lookup, because GetString without a culture argument reads the thread's
 * CurrentUICulture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace PLC.Control.Main
{
    /// <summary>
    /// 定义多语言支持和消息处理功能的主类。
    /// </summary>
    public static class Language
    {
        #region---------------------事件，属性--------------------------

        /// <summary>
        /// Holds the normalized language code and is null until the setter first runs, which
        /// IsDefaultCulture treats as Chinese. Only "" or codes starting with zh, en, ja, ko or vi
        /// are ever stored here.
        /// </summary>
        private static String _CultureLanguage;

        // 在多语言切换时触发的事件
        /// <summary>
        /// 表示语言改变的事件。
        /// </summary>
        public static event FormLanguageChangeEventHandler FormLanguageChange;

        // 当前的语言设置，只读属性
        /// <summary>
        /// 获取当前的语言设置。
        /// </summary>
        public static String CurrentLanguage { get; internal set; }

        // 指示语言是否正在更改的属性
        /// <summary>
        /// 获取一个值，指示语言是否正在更改。
        /// </summary>
        public static Boolean Changing { get; private set; }

        /// <summary>
        /// 获取或设置当前文化语言代码。
        /// </summary>
        public static String CultureLanguage
        {
            // Returns the normalized code, which can differ from CurrentLanguage: after setting
            // "fr-FR", this returns "en" while CurrentLanguage holds "fr-FR".
            get { return _CultureLanguage; }
            set
            {
                // The guard compares against CurrentLanguage, the raw last value, not the
                // normalized field. Repeating "fr-FR" is skipped, but going from "fr-FR" to "en"
                // runs the whole relabel again even though the stored code stays "en". A null
                // value with a non-null CurrentLanguage reaches StartsWith below and throws.
                if (value != Language.CurrentLanguage)
                {
                    // Changing stays true while forms are relabeled and while FormLanguageChange
                    // handlers run, so code called from LanguageEx or from a handler can detect a
                    // switch in progress.
                    Changing = true;
                    // Unsupported codes fall back to English. The empty string is kept and later
                    // means the invariant culture for resources and Chinese for IsDefaultCulture.
                    if ((value == "") || (value.StartsWith("zh")) || (value.StartsWith("en")) || (value.StartsWith("ja")) || (value.StartsWith("ko")) || (value.StartsWith("vi")))
                    {
                        _CultureLanguage = value;
                    }
                    else
                    {
                        _CultureLanguage = "en";
                    }
                    // The UI culture is taken from the normalized code, so "fr-FR" makes it "en".
                    // Only the calling thread changes, and the resource lookups below depend on
                    // it.
                    if (Thread.CurrentThread.CurrentUICulture.Name != CultureLanguage)
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureLanguage);
                    }
                    // Only visible forms are relabeled; a hidden form keeps its old text until
                    // SetLanguage is called on it. SetLanguage catches its own failures, so one
                    // form cannot stop the loop.
                    foreach (Form AF in Application.OpenForms)
                    {
                        if (AF.Visible)
                        {
                            SetLanguage(AF); // 遍历所有打开的窗体并设置语言
                        }

                    }
                    // Handlers receive the previous raw value (null on the first change) and the
                    // raw new value, not the normalized code. They run after the forms have
                    // already been relabeled.
                    FormLanguageChange?.Invoke(Language.CurrentLanguage, value); // 调用语言改变事件
                    // CurrentLanguage is updated only after the event, so handlers still read the
                    // old value through the property.
                    Language.CurrentLanguage = value;
                    Changing = false;
                }
            }
        }

        // 返回当前语言是否为默认语言（中文）
        /// <summary>
        /// 获取一个值，指示当前语言是否为默认语言。
        /// </summary>
        public static Boolean IsDefaultCulture
        {
            get
            {
                // True before any assignment, for the empty string and for any zh-prefixed code;
                // every Message, Messages and ToCaption lookup then returns the Chinese text.
                return _CultureLanguage == null
                    || _CultureLanguage == ""
                    || _CultureLanguage.StartsWith("zh");
            }
        }

        #endregion

        #region---------------------语言设置与资源应用--------------------------

        // 设置语言并应用到窗体
        /// <summary>
        /// 设置当前文化语言并应用到指定窗体。
        /// </summary>
        /// <param name="CultureLanguage">要设置的文化语言代码</param>
        /// <param name="frm">要应用语言的窗体</param>
        /// <returns>如果成功，返回true；否则，返回false</returns>
        public static Boolean SetLanguage(String CultureLanguage, Form frm)
        {
            try
            {
                // Only the thread UI culture changes here; CultureLanguage and CurrentLanguage
                // stay as they were, so Message and ToCaption keep following the earlier language.
                // If the CultureInfo constructor throws, the catch returns false.
                if (Thread.CurrentThread.CurrentUICulture.Name != CultureLanguage)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureLanguage);
                }
                // The culture must be in place first, because the ResourceManager lookups inside
                // use the thread's current UI culture.
                return SetLanguage(frm);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        // 将当前的资源应用到窗体
        /// <summary>
        /// 将当前资源应用到指定窗体。
        /// </summary>
        /// <param name="frm">要应用资源的窗体</param>
        /// <returns>如果成功，返回true；否则，返回false</returns>
        public static Boolean SetLanguage(Form frm)
        {
            try
            {
                // The manager reads the resources embedded under the form type's name, where the
                // Windows Forms designer stores localized property values. It picks
                // culture-specific satellite resources from CurrentUICulture and falls back to the
                // neutral set.
                var rs = new ResourceManager(frm.GetType());
                string res;
                // "$this.Text" is the designer key for the form's own caption. A missing key
                // returns null and leaves the caption unchanged.
                res = rs.GetString("$this.Text");
                if (res != null)
                {
                    frm.Text = res;
                }
                // If no resources exist for the type, the earlier GetString throws and the method
                // returns false before any control is touched.
                ApplyResouce(frm, rs);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 将当前资源应用到指定的用户控件并设置其语言。
        /// </summary>
        /// <param name="UserControl">要设置语言的用户控件对象</param>
        /// <returns>如果操作成功则返回 true，否则返回 false</returns>
        public static Boolean SetLanguage(UserControl UserControl)
        {
            try
            {
                // A user control has no "$this.Text" step; only its child tree is relabeled, using
                // resources of its own type.
                var rs = new ResourceManager(UserControl.GetType());
                ApplyResouce(UserControl, rs);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        // 应用资源到控件，递归处理子控件
        /// <summary>
        /// 将当前资源应用到指定的控件及其子控件。
        /// </summary>
        /// <param name="control">要应用资源的控件</param>
        /// <param name="res">资源管理器，用于获取资源字符串</param>
        public static void ApplyResouce(System.Windows.Forms.Control control, ResourceManager res)
        {
            // This variable is reused for every lookup in this call, and each branch overwrites it
            // before reading it.
            string str = "";
            // The root's own hook runs first, before any child is visited.
            if (control is ILanguage il)
            {
                il.LanguageEx(res);
            }
            // Only direct children are iterated here; deeper levels are reached through the
            // recursive call in the container branch.
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                // Each child has its own catch, so a failure on one control skips only that
                // control and the loop goes on with its siblings.
                try
                {
                    // A nested user control goes to SetLanguage with a ResourceManager for its own
                    // type. The parent's resources are never consulted for it, not even for its
                    // Name.Text key.
                    if (c is UserControl uc)
                    {
                        SetLanguage(uc);
                        continue;
                    }
                    // Controls with children get headers, their own text and a recursive pass;
                    // controls without children fall to the type-specific leaf branch below.
                    if (c.HasChildren)
                    {
                        try
                        {
                            // Grid columns are not controls, so headers are looked up by column
                            // name: a column "colTemp" reads "colTemp.HeaderText". A grid
                            // reporting no children takes the leaf branch instead, where only its
                            // Name.Text is read.
                            if (c is DataGridView dgv )
                            {
                                for (int i = 0; i < dgv.ColumnCount; i++)
                                {
                                    str = res.GetString(dgv.Columns[i].Name + ".HeaderText");
                                    if (str != null)
                                    {
                                        dgv.Columns[i].HeaderText = str;
                                    }
                                }
                            }
                            else if (c is ToolStrip cts)
                            {
                                // cts has static type ToolStrip, so this binds to the private
                                // ToolStrip overload that walks its items, not back to the Control
                                // overload.
                                ApplyResouce(cts, res);
                            }
                            // A container that implements ILanguage supplies its own text instead
                            // of the Name.Text key. It still gets the recursive pass below, whose
                            // first step calls LanguageEx on it again.
                            if (c is ILanguage cl)
                            {
                                cl.LanguageEx(res);
                            }
                            else
                            {
                                // Only null is skipped here, so an empty resource string blanks
                                // the text, whereas the leaf branch also skips "".
                                str = res.GetString(c.Name + ".Text");
                                if (str != null)
                                {
                                    c.Text = str;
                                }
                            }
                            // An exception anywhere in this container's block abandons the rest of
                            // this container, including its descendants, but not its siblings.
                            ApplyResouce(c, res);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        if (c is ILanguage cl)
                        {
                            cl.LanguageEx(res);
                        }
                        else if (c is ContextMenuStrip cms)
                        {
                            ApplyResouce(cms, res);
                        }
                        else if (c is ToolStrip cts)
                        {
                            ApplyResouce(cts, res);
                        }
                        else if (c is ListView clv)
                        {
                            // Columns are matched by their Name; null and empty values are
                            // skipped.
                            for (int i = 0; i < clv.Columns.Count; i++)
                            {
                                str = res.GetString(clv.Columns[i].Name + ".Text");
                                if (str != null && str != "")
                                {
                                    clv.Columns[i].Text = str;
                                }
                            }
                        }
                        else if (c is ComboBox ccb)
                        {
                            // Keys follow the designer's numbering: item 0 reads Name.Items and
                            // item i reads Name.Items plus i. A combo "cbMode" with three items
                            // therefore reads cbMode.Items, cbMode.Items1 and cbMode.Items2.
                            Int32 n = ccb.Items.Count;
                            if (n > 0)
                            {
                                for (int i = 0; i < n; i++)
                                {
                                    if (i == 0)
                                    {
                                        str = res.GetString(ccb.Name + ".Items");
                                    }
                                    else
                                    {
                                        str = res.GetString(ccb.Name + ".Items" + i.ToString());
                                    }
                                    if (str != null && str != "")
                                    {
                                        // Only as many items as the box currently holds are
                                        // rewritten. Each replaced entry becomes a string,
                                        // whatever object it held before.
                                        ccb.Items[i] = str;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Fallback for every other leaf control, keyed by control name, e.g.
                            // "btnStart.Text".
                            str = res.GetString(c.Name + ".Text");
                            if (str != null && str != "")
                            {
                                c.Text = str;
                            }
                        }
                    }
                }
                catch { }
            }
        }

        // 应用资源到工具栏
        /// <summary>
        /// 将当前资源应用到指定的工具栏。
        /// </summary>
        /// <param name="toolstrip">要应用资源的工具栏</param>
        /// <param name="res">资源管理器，用于获取资源字符串</param>
        private static void ApplyResouce(ToolStrip toolstrip, ResourceManager res)
        {
            // A tool strip's buttons live in Items, not in Controls, so strips need this separate
            // walk.
            if (toolstrip.Items.Count > 0)
            {
                foreach (ToolStripItem ctsti in toolstrip.Items)
                {
                    // The item walk catches no exceptions; they propagate to the per-child catch
                    // of the Control overload and stop the rest of that strip.
                    ApplyResouce(ctsti, res);
                }
            }
        }

        // 应用资源到工具条
        /// <summary>
        /// 将当前资源应用到指定的工具项。
        /// </summary>
        /// <param name="item">要应用资源的工具项</param>
        /// <param name="res">资源管理器，用于获取资源字符串</param>
        private static void ApplyResouce(ToolStripItem item, ResourceManager res)
        {
            string str;
            // Keys are built from the item Name, so an item with an empty Name looks up ".Text".
            str = res.GetString(item.Name + ".Text");
            if (str != null)
            {
                item.Text = str;
                // The tooltip is overwritten with the same string, replacing any separately
                // localized tooltip; an empty resource string blanks both.
                item.ToolTipText = str;
            }
            // Menu items, drop-down buttons and split buttons carry sub-items, and the recursion
            // reaches submenus of any depth.
            if (item is ToolStripDropDownItem ctsddi)
            {
                if (ctsddi.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem ctssi in ctsddi.DropDownItems)
                    {
                        ApplyResouce(ctssi, res);
                    }
                }
            }
        }

        /// <summary>
        /// 将当前资源应用到指定的上下文菜单项。
        /// </summary>
        /// <param name="ContextMenuStrip">上下文菜单</param>
        /// <param name="res">资源管理器，用于获取资源字符串</param>
        public static void ApplyResouce(ContextMenuStrip ContextMenuStrip, ResourceManager res)
        {
            // This overload is public, so it can be called for a context menu that sits in no
            // Controls collection and is therefore never reached by the tree walk.
            if (ContextMenuStrip.Items.Count > 0)
            {
                foreach (ToolStripItem ctssi in ContextMenuStrip.Items)
                {
                    ApplyResouce(ctssi, res);
                }
            }
        }
        #endregion

        #region---------------------消息显示与处理--------------------------

        // 消息盒子包装
        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="Message">消息对象</param>
        /// <param name="Button">消息框按钮</param>
        /// <param name="Icon">消息框图标</param>
        /// <returns>按钮单击事件返回类型</returns>
        public static DialogResult MessageBox_Show(Message Message, MessageBoxButtons Button = MessageBoxButtons.OK, MessageBoxIcon Icon = MessageBoxIcon.None)
        {
            // Passes a null owner, so the box has no owner window.
            return MessageBox_Show(null, Message, Button, Icon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="owner">IWin32Window　将拥有模式对话框的顶级窗口</param>
        /// <param name="Message">消息对象</param>
        /// <param name="Button">消息框按钮</param>
        /// <param name="Icon">消息框图标</param>
        /// <param name="defaultButton">消息框默认按钮</param>
        /// <returns>按钮单击事件返回类型</returns>
        public static DialogResult MessageBox_Show(IWin32Window owner, Message Message, MessageBoxButtons Button = MessageBoxButtons.OK, MessageBoxIcon Icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // Text and caption are both resolved at display time from CultureLanguage, not from
            // the thread's UI culture.
            return MessageBox.Show(owner, Message.String, ToCaption(Icon), Button, Icon, defaultButton);
        }

        // 根据图标返回消息标题
        public static String ToCaption(MessageBoxIcon Icon)
        {
            // The caption language follows CultureLanguage, not the thread culture set by the
            // two-argument SetLanguage.
            if (IsDefaultCulture)
            {
                // MessageBoxIcon aliases share values: Error and Stop hit the Hand case, Warning
                // hits Exclamation and Information hits Asterisk. None and any other value take
                // the default.
                switch (Icon)
                {
                    case MessageBoxIcon.Hand:
                        return "错误";
                    case MessageBoxIcon.Question:
                        return "询问";
                    case MessageBoxIcon.Exclamation:
                        return "警告";
                    case MessageBoxIcon.Asterisk:
                        return "信息";
                    default:
                        return "提示";
                }
            }
            else
            {
                // IsDefaultCulture being false means the code is non-null and non-empty, so these
                // prefix tests cannot throw.
                if (Language.CultureLanguage.StartsWith("ja"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:
                            return "エラー";
                        case MessageBoxIcon.Question:
                            return "に質問";
                        case MessageBoxIcon.Exclamation:
                            return "に警告";
                        case MessageBoxIcon.Asterisk:
                            return "メッセージ";
                        default:
                            return "ヒント";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("ko"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:
                            return "오류";
                        case MessageBoxIcon.Question:
                            return "질문";
                        case MessageBoxIcon.Exclamation:
                            return "경고";
                        case MessageBoxIcon.Asterisk:
                            return "메시지";
                        default:
                            return "힌트";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("vi"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:
                            return "Lỗi";
                        case MessageBoxIcon.Question:
                            return "Câu hỏi";
                        case MessageBoxIcon.Exclamation:
                            return "Cảnh báo";
                        case MessageBoxIcon.Asterisk:
                            return "Thông tin";
                        default:
                            return "Mẹo";
                    }
                }
                else
                {
                    // This branch is reached for en-prefixed codes, the only other kind of value
                    // the setter stores.
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:
                        case MessageBoxIcon.Question:
                        case MessageBoxIcon.Exclamation:
                        case MessageBoxIcon.Asterisk:
                            // Uses the enum name as the English caption. Hand, Error and Stop
                            // share one value, so which alias name appears is decided by
                            // Enum.ToString, not by the case label.
                            return Icon.ToString();
                        default:
                            return "Prompt";
                    }
                }
            }
        }

        /// <summary>
        /// 表示包含多语言消息的结构。（单条）
        /// </summary>
        public struct Message
        {
            /// <summary>
            /// 中文消息。
            /// </summary>
            public String CN;
            /// <summary>
            /// 英文消息。
            /// </summary>
            public String EN;
            /// <summary>
            /// 日文消息。
            /// </summary>
            public String JA;
            /// <summary>
            /// 韩文消息。
            /// </summary>
            public String KO;
            /// <summary>
            /// 越南文消息。
            /// </summary>
            public String VI;
            /// <summary>
            /// 使用中文消息初始化 Message 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息。</param>
            public Message(String CN)
            {
                // With only Chinese text given, every language shows it.
                this.CN = CN;
                this.EN = CN;
                this.JA = CN;
                this.KO = CN;
                this.VI = CN;
            }
            /// <summary>
            /// 使用中文和英文消息初始化 Message 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息。</param>
            /// <param name="EN">英文消息。</param>
            public Message(String CN, String EN)
            {
                this.CN = CN;
                this.EN = EN;
                // Japanese, Korean and Vietnamese fall back to the English text.
                this.JA = EN;
                this.KO = EN;
                this.VI = EN;
            }
            /// <summary>
            /// 使用多语言消息初始化 Message 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息。</param>
            /// <param name="EN">英文消息。</param>
            /// <param name="JA">日文消息。</param>
            /// <param name="KO">韩文消息。</param>
            /// <param name="VI">越南文消息。</param>
            public Message(String CN, String EN, String JA, String KO, String VI)
            {
                this.CN = CN;
                this.EN = EN;
                this.JA = JA;
                this.KO = KO;
                this.VI = VI;
            }
            /// <summary>
            /// 获取当前 Message 结构中消息的文本。
            /// </summary>
            public String String
            {
                get
                {
                    // The text is chosen on each read, so a Message built before a language switch
                    // shows the new language afterwards. A default-initialized Message returns
                    // null for every language.
                    if (Language.IsDefaultCulture)
                    {
                        return CN;
                    }
                    else
                    {
                        // Uses the same selection order as ToCaption; codes other than ja, ko and
                        // vi get EN.
                        if (Language.CultureLanguage.StartsWith("ja"))
                        {
                            return JA;
                        }
                        else if (Language.CultureLanguage.StartsWith("ko"))
                        {
                            return KO;
                        }
                        else if (Language.CultureLanguage.StartsWith("vi"))
                        {
                            return VI;
                        }
                        else
                        {
                            return EN;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 提供包含多语言消息数组的结构。（多条）
        /// </summary>
        public struct Messages
        {
            /// <summary>
            /// 中文消息数组。
            /// </summary>
            public String[] CN;
            /// <summary>
            /// 英文消息数组。
            /// </summary>
            public String[] EN;
            /// <summary>
            /// 日文消息数组。
            /// </summary>
            public String[] JA;
            /// <summary>
            /// 韩文消息数组。
            /// </summary>
            public String[] KO;
            /// <summary>
            /// 越南文消息数组。
            /// </summary>
            public String[] VI;
            /// <summary>
            /// 使用中文消息数组初始化 Messages 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息数组。</param>
            public Messages(String[] CN)
            {
                // All five fields reference the same array, so changing an element through one
                // field changes it for every language.
                this.CN = CN;
                this.EN = CN;
                this.JA = CN;
                this.KO = CN;
                this.VI = CN;
            }
            /// <summary>
            /// 使用中文和英文消息数组初始化 Messages 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息数组。</param>
            /// <param name="EN">英文消息数组。</param>
            public Messages(String[] CN, String[] EN)
            {
                this.CN = CN;
                this.EN = EN;
                // JA, KO and VI share the EN array instance.
                this.JA = EN;
                this.KO = EN;
                this.VI = EN;
            }
            /// <summary>
            /// 使用多语言消息数组初始化 Messages 结构的新实例。
            /// </summary>
            /// <param name="CN">中文消息数组。</param>
            /// <param name="EN">英文消息数组。</param>
            /// <param name="JA">日文消息数组。</param>
            /// <param name="KO">韩文消息数组。</param>
            /// <param name="VI">越南文消息数组。</param>
            public Messages(String[] CN, String[] EN, String[] JA, String[] KO, String[] VI)
            {
                this.CN = CN;
                this.EN = EN;
                this.JA = JA;
                this.KO = KO;
                this.VI = VI;
            }

            /// <summary>
            /// 获取当前 Messages 结构中消息数组的文本数组。
            /// </summary>
            public String[] String
            {
                get
                {
                    // Returns the stored array itself, not a copy, so a caller that modifies
                    // elements changes the message set.
                    if (Language.IsDefaultCulture)
                    {
                        return CN;
                    }
                    else
                    {
                        if (Language.CultureLanguage.StartsWith("ja"))
                        {
                            return JA;
                        }
                        else if (Language.CultureLanguage.StartsWith("ko"))
                        {
                            return KO;
                        }
                        else if (Language.CultureLanguage.StartsWith("vi"))
                        {
                            return VI;
                        }
                        else
                        {
                            return EN;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 表示在语言改变时触发的事件处理程序。
        /// </summary>
        /// <param name="OldLanguage">旧的语言代码。</param>
        /// <param name="NewLanguage">新的语言代码。</param>
        public delegate void FormLanguageChangeEventHandler(String OldLanguage, String NewLanguage);
        #endregion
    }
}
