/*
 * Helpers that set up DevExpress bars, layouts and date editors, search a control tree, and filter
 * keys for number entry. FindControl checks direct children only. GetAllControls walks depth-first
 * into every nested child, and GetAllControlsLog uses it to log each control's type and name. The
 * two KeyPress handlers apply the same rules to TextEdit and ComboBoxEdit: digits, backspace, one
 * decimal point and a leading minus. Each handler casts sender to its own editor type, so it must
 * be attached to that type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;

namespace Avatar
{
    public class CtrlHelper
    {
        #region SetBarManager

        /// <summary>
        /// 设置最右侧菜单
        /// </summary>
        public static void SetBarManager(BarManager mgr)
        {
            // Turns off toolbar customisation and the right-click toolbar list for the whole
            // manager.
            mgr.AllowCustomization = false;
            mgr.AllowShowToolbarsPopup = false;
        }

        #endregion

        #region SetLayoutControl

        /// <summary>
        /// 设置布局
        /// </summary>
        public static void SetLayoutControl(LayoutControl layout)
        {
            layout.AutoScroll = true;
            layout.AutoSize = false;
            layout.AllowCustomization = false;
            layout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        #endregion

        #region 查找控件

        /// <summary>
        /// 查找控件
        /// </summary>
        /// <param name="fatherControl">父控件</param>
        /// <param name="controlName">控件名称</param>
        /// <returns>子控件</returns>
        public static Control FindControl(Control fatherControl, string controlName)
        {
            // Only the first level is searched, so a matching control inside a panel is not found.
            // The first name match wins, and null means no match.
            foreach (Control ctrl in fatherControl.Controls)
            {
                if (ctrl.Name == controlName)
                {
                    return ctrl;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取窗口的全部控件
        /// </summary>
        /// <param name="form"></param>
        public static void GetAllControlsLog(Form form)
        {
            System.Collections.Generic.List<Control> list = new System.Collections.Generic.List<Control>();
            GetAllControls(form, list);

            // The text is one line per control, in the order GetAllControls added them.
            string str = "窗口名称：" + form.Name + "\r\n";
            for (int i = 0; i < list.Count; i++)
            {
                str += "控件类型：" + list[i].GetType().Name + "，控件名称：" + list[i].Name + "\r\n";
            }

            MB.Log(str);
        }

        /// <summary>
        /// 获取全部控件
        /// </summary>
        /// <param name="fatherControl"></param>
        /// <param name="list"></param>
        public static void GetAllControls(Control fatherControl, System.Collections.Generic.List<Control> list)
        {
            Control.ControlCollection conCol = fatherControl.Controls;
            foreach (Control ctrl in conCol)
            {
                // Each parent is added before its children, giving pre-order; recursion ends at
                // controls with an empty collection.
                list.Add(ctrl);
                if (ctrl.Controls != null)
                    GetAllControls(ctrl, list);
            }
        }

        #endregion

        #region 初始化日期控件

        /// <summary>
        /// 初始化日期控件
        /// </summary>
        /// <param name="dateEdit"></param>
        public static void InitDateEditStyle(DevExpress.XtraEditors.DateEdit dateEdit)
        {
            //默认显示当天日期
            dateEdit.DateTime = DateTime.Now;

            //当前显示的格式
            dateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            //日期类型
            dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

            //编辑时显示的格式
            dateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            //日期类型
            dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

            //自动整理成指定格式
            dateEdit.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
        }
        #endregion

        #region 数字事件处理

        /// <summary>
        /// 设置控件只能输入数字  重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void TextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 只拒绝这个键，已输入的内容保留
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                // Character 8 is backspace. Setting Handled drops this key only, and text already
                // typed stays.
                e.Handled = true;
            }

            // A minus is accepted only when the box is empty, so it can only lead: typing it after
            // "12" is dropped.
            if (e.KeyChar == '-')
            {
                if ((sender as DevExpress.XtraEditors.TextEdit).Text != "")
                {
                    e.Handled = true;
                }
            }

            //只能输入一个小数点  
            if (e.KeyChar == '.' && ((DevExpress.XtraEditors.TextEdit)sender).Text.IndexOf('.') != -1)
            {
                // A second point is dropped, so "1.5" cannot become "1.5.".
                e.Handled = true;
            }

            //小数点前必须为数字  
            if (e.KeyChar == '.' && ((DevExpress.XtraEditors.TextEdit)sender).Text == "")
            {
                ((sender as DevExpress.XtraEditors.TextEdit)).Text = "";
                // A point cannot be the first character, so ".5" cannot be typed.
                e.Handled = true;
            }

            //负号前不能是小数点
            if (((DevExpress.XtraEditors.TextEdit)sender).Text == "-" && e.KeyChar == '.')
            {
                // A point right after a lone minus is dropped, so "-.5" cannot form.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 设置控件只能输入数字  重复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ComboBoxEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 只拒绝这个键，已输入的内容保留
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                // Same key rules as TextEdit_KeyPress, applied to a ComboBoxEdit's text.
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                if ((sender as DevExpress.XtraEditors.ComboBoxEdit).Text != "")
                {
                    // The minus is accepted only while the text is empty.
                    e.Handled = true;
                }
            }

            //只能输入一个小数点  
            if (e.KeyChar == '.' && ((DevExpress.XtraEditors.ComboBoxEdit)sender).Text.IndexOf('.') != -1)
            {
                // Only one decimal point is allowed.
                e.Handled = true;
            }

            //小数点前必须为数字  
            if (e.KeyChar == '.' && ((DevExpress.XtraEditors.ComboBoxEdit)sender).Text == "")
            {
                ((sender as DevExpress.XtraEditors.ComboBoxEdit)).Text = "";
                e.Handled = true;
            }

            //负号前不能是小数点
            if (((DevExpress.XtraEditors.ComboBoxEdit)sender).Text == "-" && e.KeyChar == '.')
            {
                // "-" followed by a point is dropped here too.
                e.Handled = true;
            }
        }
        #endregion
    }
}
