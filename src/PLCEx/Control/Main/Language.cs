/*
 * Keeps the application's UI language and reapplies localized resource strings to Windows Forms.
 * Setting CultureLanguage normalizes the requested name, switches the current thread's UI culture,
 * runs SetLanguage on each visible open form, raises FormLanguageChange, then records
 * CurrentLanguage. SetLanguage builds a ResourceManager from the runtime type of a form or user
 * control, and ApplyResouce walks the control tree, looking up designer-style keys such as
 * "$this.Text" or "Name.Text" and assigning the ones it finds. Message and Messages hold one value
 * per language slot and choose one from CultureLanguage when read; MessageBox uses that with a
 * caption chosen by icon and language. All state is static and shared by the whole process.
 */
using PLCEx.Data;

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace PLCEx.Control.Main
{
    public static class Language
    {
        /// <summary>
        /// Handlers get the previous CurrentLanguage and the raw requested value, not the
        /// normalized culture name.
        /// </summary>
        public delegate void FormLanguageChangeEventHandler(string OldLanguage, string NewLanguage);
        /// <summary>
        /// Raised by the CultureLanguage setter after visible forms are relocalized and before
        /// CurrentLanguage is updated, so a handler still reads the old CurrentLanguage while
        /// Changing is true.
        /// </summary>
        public static event FormLanguageChangeEventHandler FormLanguageChange;

        /// <summary>
        /// Holds the normalized culture name; it stays null until the setter first runs with a
        /// value that differs from CurrentLanguage, so the Is... properties must handle null.
        /// </summary>
        private static string cultureLanguage;

        /// <summary>現在の言語を返す</summary>
        public static string CurrentLanguage { get; internal set; }

        /// <summary>現在言語切替中か</summary>
        public static bool Changing { get; private set; } = false;

        /// <summary>フォームの言語を変更する</summary>
        public static string CultureLanguage
        {
            get { return cultureLanguage; }
            set
            {
                // The guard compares with CurrentLanguage, which keeps the raw request. Asking
                // twice for the same unsupported name, e.g. "fr-FR", does nothing the second time.
                // Assigning null while CurrentLanguage is still null is skipped too, leaving
                // cultureLanguage null.
                if (value != CurrentLanguage)
                {
                    // Set before any form is touched so code reached through SetLanguage or the
                    // event can tell a switch is in progress; it is cleared only at the end of the
                    // setter.
                    Changing = true;

                    // An empty request falls back to "ja-JP", the name IsDefaultCulture treats as
                    // default.
                    if (value == null || value == "")
                    {
                        cultureLanguage = "ja-JP";
                    }
                    else if (value.StartsWith("ja-JP") || value.StartsWith("en-") || value.StartsWith("ja-") || value.StartsWith("ko") || value.StartsWith("vi-") || value.StartsWith("th-"))
                    {
                        // Supported prefixes are kept as given, e.g. "ko-KR" or just "ko"; the
                        // "ko" test has no hyphen, unlike the others.
                        cultureLanguage = value;
                    }
                    else
                    {
                        // Any other name, e.g. "fr-FR", becomes "en-001" for resource lookup,
                        // while CurrentLanguage still records "fr-FR".
                        cultureLanguage = "en-001";
                    }

                    // Reads the property, i.e. the normalized name just stored; the UI culture is
                    // replaced only when it differs, so the resource lookups below use the new
                    // culture.
                    if (Thread.CurrentThread.CurrentUICulture.Name != CultureLanguage)
                    {
                        Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(CultureLanguage);

                    }

                    // Only visible forms are relocalized; hidden forms keep their old strings
                    // until SetLanguage is called on them. SetLanguage returns false instead of
                    // throwing, so one failing form does not stop the loop.
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Visible)
                        {
                            SetLanguage(frm); //チェンジ対象以外のところはスルーするので、すべてで変更しておく
                        }
                    }

                    // Passes the raw value, not the normalized culture name, as the new language.
                    FormLanguageChange?.Invoke(CurrentLanguage, value);

                    // Updating here keeps the old value readable by event handlers and makes the
                    // equality guard above compare against the previous request.
                    CurrentLanguage = value;  //これは最後に
                    Changing = false;
                }
            }
        }


        /// <summary>デフォルトカルチャー（日本語）を使っているか</summary>
        public static bool IsDefaultCulture
        {
            get
            {
                // Null or empty counts as default, which lets Message.String and ToCaption call
                // StartsWith on CultureLanguage only after this check has ruled null out.
                return (CultureLanguage == null || CultureLanguage == "" || CultureLanguage.StartsWith("ja-JP"));
            }
        }

        /// <summary>英語か</summary>
        public static bool IsEnglish
        {
            get { return CultureLanguage != null && CultureLanguage.StartsWith("en-"); }
        }

        /// <summary>日本語か</summary>
        public static bool IsJapanese
        {
            // Also true for "ja-JP", so IsJapanese and IsDefaultCulture can both be true.
            get { return CultureLanguage != null && CultureLanguage.StartsWith("ja-"); }
        }

        /// <summary>韓国語か</summary>
        public static bool IsKorean
        {
            // Matches any name beginning "ko", with or without a region part.
            get { return CultureLanguage != null && CultureLanguage.StartsWith("ko"); }
        }

        /// <summary>ベトナム語か</summary>
        public static bool IsVietnamese
        {
            get { return CultureLanguage != null && CultureLanguage.StartsWith("vi-"); }
        }

        /// <summary>タイ語か</summary>
        public static bool IsThai
        {
            get { return CultureLanguage != null && CultureLanguage.StartsWith("th-"); }
        }


        /// <summary>フォーム・デバイス
        /// 指定フォームの言語を他言語に変更する
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLanguage(string CultureLanguage, Form frm)
        {
            try
            {
                // The parameter hides the CultureLanguage property; only the thread's UI culture
                // changes here, and the static language state and event are left untouched.
                if (Thread.CurrentThread.CurrentUICulture.Name != CultureLanguage)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureLanguage);
                }
                // Applies to this one form whether it is visible or not.
                return SetLanguage(frm);
            }
            catch (Exception e)
            {
                // An unknown culture name makes the CultureInfo constructor throw; that and any
                // failure while applying resources end here as false.
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLanguage(Form frm)
        {
            // Resources are read for the form's own type in the current UI culture. A missing
            // "$this.Text" key leaves the title as it is. Any exception returns false instead of
            // propagating.
            try
            {
                // Uses the runtime type, so a derived form reads the resources embedded for the
                // derived type.
                ResourceManager res = new ResourceManager(frm.GetType());
                string text = res.GetString("$this.Text");
                if (text != null)
                {
                    frm.Text = text;
                }
                // Child controls are resolved against this same resource manager, except user
                // controls, which get one for their own type.
                ApplyResouce(frm, res);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>コントロール単位</summary>
        ///フォームのリソースを使ってユーザーコントロールを見直す必要があるらしい
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLanguage(UserControl UserControl)
        {

            try
            {
                // Each user control is localized from resources of its own type rather than from
                // those of the hosting form.
                ResourceManager res = new ResourceManager(UserControl.GetType());

                ApplyResouce(UserControl, res);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Handles one level of children and recurses into containers. Each child runs inside its
        /// own try, so a missing resource or failed cast on one child still lets its siblings be
        /// processed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyResouce(System.Windows.Forms.Control control, ResourceManager res)
        {
            string text;
            // The control's own hook runs first; this happens for the root form, for every
            // container recursed into, and for user controls reached through
            // SetLanguage(UserControl).
            if (control is ILanguage)
            {
                ((ILanguage)control).LanguageEx(res);
            }
            // The child count is read once before the loop.
            for (int i = 0, icnt = control.Controls.Count; i < icnt; i++)
            {
                try
                {
                    // User controls are not walked with this res; SetLanguage gives them a manager
                    // for their own type, and its bool result is ignored.
                    if (control.Controls[i] is UserControl)
                    {
                        SetLanguage((UserControl)control.Controls[i]);
                    }
                    else
                    {
                        // Containers get column or item text first, then their own Text or hook,
                        // then recursion into their children with the same res.
                        if (control.Controls[i].HasChildren)
                        {
                            try
                            {
                                // Header keys are "ColumnName.HeaderText"; a column named colValue
                                // reads "colValue.HeaderText". The grid's own Text lookup and
                                // recursion still follow below.
                                if (control.Controls[i] is DataGridView || control.Controls[i].GetType().IsSubclassOf(typeof(DataGridView)))
                                {   //DataGridViewの場合は列ヘッダーが対象
                                    DataGridView dgv = (DataGridView)control.Controls[i];
                                    for (int jcnt = 0; jcnt < dgv.ColumnCount; jcnt++)
                                    {
                                        text = res.GetString(dgv.Columns[jcnt].Name + ".HeaderText");
                                        if (text != null)
                                        {
                                            dgv.Columns[jcnt].HeaderText = text;
                                        }
                                    }
                                }
                                else if (control.Controls[i] is ToolStrip || control.Controls[i].GetType().IsSubclassOf(typeof(ToolStrip)))
                                {
                                    // Tool strip items are not child controls, so the recursion
                                    // below would not reach them; they are localized here by item
                                    // name.
                                    ApplyResouce((ToolStrip)control.Controls[i], res);
                                }
                                if (control.Controls[i] is ILanguage)
                                {
                                    ((ILanguage)control.Controls[i]).LanguageEx(res);
                                }
                                else
                                {
                                    // In this branch a found empty string is still assigned,
                                    // whereas the leaf branch below ignores empty values.
                                    text = res.GetString(control.Controls[i].Name + ".Text");
                                    if (text != null)
                                    {
                                        control.Controls[i].Text = text;
                                    }
                                }

                                // Recursing lets children of panels, group boxes and similar
                                // containers be translated from the same resources.
                                ApplyResouce(control.Controls[i], res);
                            }
                            catch (Exception e)
                            {
                                //エラーになる場合はコントロールが存在しないだけだ
                            }
                        }
                        else
                        {//GroupControl対応
                            // A leaf that implements ILanguage handles its own strings and skips
                            // the generic Text lookup.
                            if (control.Controls[i] is ILanguage)
                            {  //ユーザーコントロール対応
                                ((ILanguage)control.Controls[i]).LanguageEx(res);
                            }
                            else if (control.Controls[i] is ContextMenuStrip || control.Controls[i].GetType().IsSubclassOf(typeof(ContextMenuStrip)))
                            {
                                // The cast makes the private ToolStrip overload run; it walks the
                                // same Items as the ContextMenuStrip overload.
                                ApplyResouce((ToolStrip)control.Controls[i], res);

                            }
                            else if (control.Controls[i] is ToolStrip || control.Controls[i].GetType().IsSubclassOf(typeof(ToolStrip)))
                            {
                                ApplyResouce((ToolStrip)control.Controls[i], res);

                            }
                            else if (control.Controls[i] is ListView || control.Controls[i].GetType().IsSubclassOf(typeof(ListView)))
                            {
                                ListView lv = (ListView)control.Controls[i];
                                // Uses each ColumnHeader's Name with the key "Name.Text"; missing
                                // or empty entries leave the header unchanged.
                                for (int jcnt = 0; jcnt < lv.Columns.Count; jcnt++)
                                {
                                    text = res.GetString(lv.Columns[jcnt].Name + ".Text");
                                    if (text != null && text != "")
                                    {
                                        lv.Columns[jcnt].Text = text;
                                    }
                                }
                            }
                            else if (control.Controls[i] is ComboBox || control.Controls[i].GetType().IsSubclassOf(typeof(ComboBox)))
                            {
                                ComboBox cb = (ComboBox)control.Controls[i];
                                // Item keys follow designer numbering: item 0 is "Name.Items" and
                                // later ones add the index, so cbMode with three items reads
                                // cbMode.Items, cbMode.Items1 and cbMode.Items2.
                                int itemCount = cb.Items.Count;
                                if (itemCount > 0)
                                {
                                    for (int jcnt = 0; jcnt < itemCount; jcnt++)
                                    {
                                        if (jcnt == 0)
                                        {
                                            text = res.GetString(cb.Name + ".Items");
                                        }
                                        else
                                        {
                                            text = res.GetString(cb.Name + ".Items" + jcnt.ToString());
                                        }
                                        if (text != null && text != "")
                                        {
                                            // Replaces the item object with the string, so any
                                            // entry that has a resource ends up holding a plain
                                            // string.
                                            cb.Items[jcnt] = text;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Generic case for labels, buttons and other leaves; empty
                                // resource values are ignored.
                                text = res.GetString(control.Controls[i].Name + ".Text");
                                if (text != null && text != "")
                                {
                                    control.Controls[i].Text = text;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Walks the top-level items; the Count check only skips the enumeration when there are
        /// none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void ApplyResouce(ToolStrip c, ResourceManager e)
        {
            if (c.Items.Count > 0)
            {
                foreach (ToolStripItem item in c.Items)
                {
                    // Each item and its nested drop-down items share the same res.
                    ApplyLanguageRecursion(item, e);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void ApplyLanguageRecursion(ToolStripItem item, ResourceManager res)
        {
            // The key is the item's Name plus ".Text"; a missing key returns null and leaves the
            // item alone.
            string text = res.GetString(item.Name + ".Text");
            if (text != null)
            {
                item.Text = text;
                // When a translation is found the tooltip is overwritten with the same text; items
                // without a resource keep both unchanged.
                item.ToolTipText = text;
            }
            // Menu items, drop-down buttons and split buttons derive from ToolStripDropDownItem,
            // so their nested menus are walked to any depth.
            if (item.GetType().IsSubclassOf(typeof(ToolStripDropDownItem)))
            {
                ToolStripDropDownItem ddown = (ToolStripDropDownItem)item;
                if (ddown.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem subitem in ddown.DropDownItems)
                    {
                        ApplyLanguageRecursion(subitem, res);
                    }
                }
            }
        }

        /// <summary>
        /// Lets callers localize a context menu directly; it walks Items exactly like the ToolStrip
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ApplyResouce(ContextMenuStrip ContextMenuStrip, ResourceManager res)
        {
            if (ContextMenuStrip.Items.Count > 0)
            {
                foreach (ToolStripItem item in ContextMenuStrip.Items)
                {
                    ApplyLanguageRecursion(item, res);
                }
            }
        }

        /// <summary>
        /// Holds one string per language slot; String picks a slot from Language.CultureLanguage
        /// each time it is read, so a stored Message follows later language switches.
        /// </summary>
        public struct Message
        {
            public string CN, EN, JA, KO, VI, TH;

            /// <summary>
            /// With one argument every slot holds the same string.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Message(string CN)
            {
                this.CN = CN;
                EN = CN;
                JA = CN;
                KO = CN;
                VI = CN;
                TH = CN;
            }
            /// <summary>
            /// Every slot other than CN and EN takes the EN text.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Message(string CN, string EN)
            {
                this.CN = CN;
                this.EN = EN;
                JA = EN;
                KO = EN;
                VI = EN;
                TH = EN;
            }
            /// <summary>
            /// JA, KO, VI and TH all take Other.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Message(string CN, string EN, string Other)
            {
                this.CN = CN;
                this.EN = EN;
                JA = Other;
                KO = Other;
                VI = Other;
                TH = Other;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Message(string CN, string EN, string JA, string KO, string VI, string TH)
            {
                this.CN = CN;
                this.EN = EN;
                this.JA = JA;
                this.KO = KO;
                this.VI = VI;
                this.TH = TH;
            }

            public string String
            {
                get
                {
                    // The default culture (null, empty or starting "ja-JP") returns CN; because
                    // this check comes first, the StartsWith calls below never see a null
                    // CultureLanguage.
                    if (Language.IsDefaultCulture)
                    {
                        return CN;
                    }
                    else if (Language.CultureLanguage.StartsWith("ja-JP"))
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
                    else if (Language.CultureLanguage.StartsWith("th"))
                    {
                        return TH;
                    }
                    else
                    {
                        // Everything unmatched returns EN, including "en-001", the fallback for
                        // unsupported names, and a "ja-" name other than "ja-JP".
                        return EN;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same slot scheme as Message but with string arrays; the arrays are stored by
        /// reference, so slots filled from one argument share a single array.
        /// </summary>
        public struct Messages
        {
            public string[] CN, EN, JA, KO, VI, TH;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Messages(string[] CN)
            {
                this.CN = CN;
                EN = CN;
                JA = CN;
                KO = CN;
                VI = CN;
                TH = CN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Messages(string[] CN, string[] EN)
            {
                this.CN = CN;
                this.EN = EN;
                JA = EN;
                KO = EN;
                VI = EN;
                TH = EN;
            }
            /// <summary>
            /// Here Other goes only to JA and KO, while VI and TH take EN.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Messages(string[] CN, string[] EN, string[] Other)
            {
                this.CN = CN;
                this.EN = EN;
                JA = Other;
                KO = Other;
                VI = EN;
                TH = EN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Messages(string[] CN, string[] EN, string[] JA, string[] KO, string[] VI, string[] TH)
            {
                this.CN = CN;
                this.EN = EN;
                this.JA = JA;
                this.KO = KO;
                this.VI = VI;
                this.TH = TH;
            }

            public string[] String
            {
                get
                {
                    // Selects like Message.String: CultureLanguage "vi-VN" returns VI, "th-TH"
                    // returns TH and "en-US" returns EN.
                    if (Language.IsDefaultCulture)
                    {
                        return CN;
                    }
                    else if (Language.CultureLanguage.StartsWith("ja-JP"))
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
                    else if (Language.CultureLanguage.StartsWith("th"))
                    {
                        return TH;
                    }
                    else
                    {
                        return EN;
                    }
                }
            }
        }



        /// <summary>
        /// Wraps the WinForms message box so the text comes from a Message and the caption from the
        /// icon and current language.
        /// </summary>
        public static class MessageBox
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string ToCaption(MessageBoxIcon Icon)
            {
                // MessageBoxIcon.Error and Stop share Hand's value, Warning shares Exclamation's
                // and Information shares Asterisk's, so each case below also covers those names.
                if (Language.IsDefaultCulture)
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:        //エラー
                            return "異常";
                        case MessageBoxIcon.Question:    //確認
                            return "質問";
                        case MessageBoxIcon.Exclamation: //注意
                            return "警告";
                        case MessageBoxIcon.Asterisk:    //情報
                            return "情報";
                        default:
                            // MessageBoxIcon.None, the default icon in Show, ends up here.
                            return "異常";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("ja-JP"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:        //エラー
                            return "異常";
                        case MessageBoxIcon.Question:    //確認
                            return "質問";
                        case MessageBoxIcon.Exclamation: //注意
                            return "警告";
                        case MessageBoxIcon.Asterisk:    //情報
                            return "情報";
                        default:
                            return "異常";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("ko"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:        //エラー
                            return "이상";
                        case MessageBoxIcon.Question:    //確認
                            return "문제";
                        case MessageBoxIcon.Exclamation: //注意
                            return "주의";
                        case MessageBoxIcon.Asterisk:    //情報
                            return "정보";
                        default:
                            return "이상";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("vi"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:        //エラー
                            return "StringAbnormal";
                        case MessageBoxIcon.Question:    //確認
                            return "StringQuestion";
                        case MessageBoxIcon.Exclamation: //注意
                            return "StringWarning";
                        case MessageBoxIcon.Asterisk:    //情報
                            return "StringInformation";
                        default:
                            return "StringAbnormal";
                    }
                }
                else if (Language.CultureLanguage.StartsWith("th"))
                {
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:        //エラー
                            return "ความผิดปกติ";
                        case MessageBoxIcon.Question:    //確認
                            return "คำถาม";
                        case MessageBoxIcon.Exclamation: //注意
                            return "แจ้งเตือน";
                        case MessageBoxIcon.Asterisk:    //情報
                            return "ข้อมูล";
                        default:
                            return "ความผิดปกติ";
                    }
                }
                else
                {
                    // For English and any other unmatched language the caption is the enum name of
                    // the icon; None gets "Error".
                    switch (Icon)
                    {
                        case MessageBoxIcon.Hand:
                            return Icon.ToString();
                        case MessageBoxIcon.Question:
                            return Icon.ToString();
                        case MessageBoxIcon.Exclamation:
                            return Icon.ToString();
                        case MessageBoxIcon.Asterisk:
                            return Icon.ToString();
                        default:
                            return "Error";
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DialogResult Show(Message Message, MessageBoxButtons Button = MessageBoxButtons.OK, MessageBoxIcon Icon = MessageBoxIcon.None)
            {
                // Passes no owner window and makes the first button the default.
                return Show(null, Message, Button, Icon, MessageBoxDefaultButton.Button1);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DialogResult Show(IWin32Window owner, Message Message, MessageBoxButtons Button = MessageBoxButtons.OK, MessageBoxIcon Icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            {
                // Message.String and ToCaption both read the language at call time, so text and
                // caption always match the current setting.
                return System.Windows.Forms.MessageBox.Show(owner, Message.String, ToCaption(Icon), Button, Icon, defaultButton);
            }
        }
    }
}
