/*
 * Shared WinForms helpers for lookup text boxes and query screens. getDescText resolves a typed
 * code to a record according to the box's Name, keeping the record Id in Tag and the stored code
 * in Text. When that fails, fQry_Show opens a FrmQry dialog and writes the picked row back into
 * Text and Tag. The Leave handlers fill neighbouring name boxes from BLL lookups, and the
 * GetSqlWhere* methods turn box contents into " and ..." fragments for the caller to append to an
 * existing WHERE clause. The multi-selection helpers call GetItemByCode, GetItemDescByCode or
 * GetItemIdByCode by reflection on whatever BLL object is passed, converting between "code:desc"
 * lists and "|id|" lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CRM.Models;
using System.Reflection;
using System.Collections;
using Syncfusion.Windows.Forms.Tools;
using ExtensionMethods;
using Eisk.Helpers;

namespace CRM
{
    /// <summary>
    /// Every method receives the controls it works on and keeps no per-form state, so one instance
    /// can serve any number of forms. Throughout the class a Tag of "" on a lookup box means the
    /// text is not resolved to a record.
    /// </summary>
    public class EEBaseFunction
    {
        #region dbBase
        EEFunction EEF = new EEFunction();
        Checker checker = new Checker();
        public EEBaseFunction()
        {
        }

        #region "Common DB Function"
        #region "Textbox 與 Query Combobox 共用檢查值是否正常寫入"
        /// <summary>
        /// Handles Enter, or a direct call with e == null, by opening the lookup dialog when the
        /// box's text does not resolve by exact code. Read-only boxes are ignored.
        /// </summary>
        public void txtDB_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;

            // The lookup below calls Tag.ToString(), so a null Tag is replaced with "" first.
            if (txt.Tag == null) txt.Tag = "";

            // Only the first three characters, upper-cased, are compared, so "all", "All" or
            // "ALLx" all count as ALL and suppress the dialog. Texts shorter than three characters
            // are compared unchanged.
            string _ALL = (txt.Text.Length >= 3) ? txt.Text.Substring(0, 3).ToUpper() : txt.Text;
            if ((e == null) || (e.KeyCode == Keys.Return))
            {
                if (_ALL != "ALL")
                {
                    // getDescText with StartsWith = false does an exact-code lookup and sets Tag
                    // to "" when nothing matches. That empty Tag, or an empty box, is what
                    // triggers the dialog.
                    if (getDescText(txt, false).Tag.ToString() == "" || txt.Text == "")
                    {
                        fQry_Show(sender);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only for Backspace or Delete on an editable box, so the caller can tell an
        /// erasing key from any other. Read-only boxes always give false.
        /// </summary>
        public bool txtDB_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return false;

            if ((e.KeyCode == Keys.Back) || (e.KeyCode == Keys.Delete))
                return true;

            return false;
        }
        /// <summary>
        /// With FlagItemBack false, the typed text is treated as a prefix and auto-completed. With
        /// FlagItemBack true, only an exact match is looked up, so text the user is erasing is not
        /// extended again.
        /// </summary>
        public void txtDB_TextChanged(object sender, EventArgs e, bool FlagItemBack = false, object senderparent = null)
        {
            TextBox txt = new TextBox();
            txt = (TextBox)sender;
            TextBox txtparent = new TextBox();
            txtparent = (TextBox)senderparent;

            if (txt.ReadOnly) return;

            // Blank or whitespace-only text drops any previous record Id held in Tag.
            if ((txt.Text == null) || (txt.Text.Trim() == ""))
            {
                txt.Tag = null;
            }
            if (FlagItemBack == false)
            {
                // The length of the text as typed is remembered before getDescText may replace it
                // with the full matching code.
                string _txt0 = txt.Text;
                getDescText(txt);
                if (txt.Text != "")
                {
                    // Selects the auto-completed remainder so the next keystroke overwrites it.
                    // For example, typed "AB" completed to "AB1234" gives SelectionStart 2 and
                    // SelectionLength 4. With no match the text is unchanged and the selection is
                    // empty at the end.
                    txt.SelectionStart = _txt0.Length;
                    txt.SelectionLength = txt.Text.Length - txt.SelectionStart;
                }
            }
            else
            {
                if (txt.Text != "")
                    getDescText(txt, false);
            }
        }
        /// <summary>
        /// Typing focus is shown in red, and Leave switches it back to dark blue. Read-only boxes
        /// keep their colour in both handlers.
        /// </summary>
        public void txtDB_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;
            txt.ForeColor = Color.Red;
        }
        public void txtDB_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;
            txt.ForeColor = Color.DarkBlue;
        }
        #endregion
        #region "輸入Only Decimal"
        /// <summary>
        /// Accepts digits, '.' and control keys. It then checks the text as it would look after the
        /// key, with the key replacing the current selection, and refuses the key if the fraction
        /// would become too long.
        /// </summary>
        public void txtDB_Decimal_KeyPress(object sender, KeyPressEventArgs e, int iDecimalPlaces = 2)
        {
            if (((TextBox)sender).ReadOnly) return;

            // First pass is a whitelist: ASCII digits, Backspace (char 8) and '.' are allowed, and
            // everything else is marked handled, which discards it.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back || e.KeyChar == '.')
                e.Handled = false;
            else e.Handled = true;

            // Every control character passes, including editing shortcuts such as Ctrl+V. The
            // checks that follow are skipped for them.
            if (Char.IsControl(e.KeyChar))  //允許使用退格刪除鍵
            {
                e.Handled = false;
                return;
            }

            // Char.IsNumber is also true for non-ASCII digits. This block only ever sets Handled
            // to true, though, so such characters stay refused from the whitelist above.
            if (Char.IsNumber(e.KeyChar)
                || e.KeyChar == '.')                //允許輸入 小數點
            {

                TextBox txt = (TextBox)sender;
                int start = txt.SelectionStart;
                int end = txt.SelectionStart + txt.SelectionLength;
                // Rebuilds the prospective text, for example "12.34" with the caret at the end and
                // key '5' gives "12.345".
                string txtChange = txt.Text.Substring(0, start) + e.KeyChar.ToString() + txt.Text.Substring(end);

                string[] values = txtChange.Split('.');
                // make sure the textbox does not contain more than 1 decimal place  

                if (values.Length > 1)
                {
                    // Tracing "12.345" with the default of 2: values[1] is "345", three
                    // characters, so the key is refused. A second point, as in "1.2.", splits into
                    // three parts, which is more than 2, and is refused too. With iDecimalPlaces 0
                    // any point gives two parts, which is more than 0, so no point can be typed.
                    if ((values[1].Length > iDecimalPlaces) || values.Length > iDecimalPlaces)
                        e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Text that decimal.TryParse rejects, including an empty box, becomes "0" for 0 places or
        /// "0.00" for 2 places. Other place counts leave invalid text untouched. Parsing follows
        /// the current culture.
        /// </summary>
        public void txtDB_Decimal_Check(TextBox txtDecimal, int DecimalPlaces)
        {
            decimal n;
            bool isNumeric = decimal.TryParse(txtDecimal.Text, out n);
            if (isNumeric == false)
            {
                if (DecimalPlaces == 0) txtDecimal.Text = "0";
                if (DecimalPlaces == 2) txtDecimal.Text = "0.00";
            }
        }
        /// <summary>
        /// Same rule as the TextBox overload, applied to a MaskedTextBox.
        /// </summary>
        public void txtDB_Decimal_Check(MaskedTextBox txtDecimal, int DecimalPlaces)
        {
            decimal n;
            bool isNumeric = decimal.TryParse(txtDecimal.Text, out n);
            if (isNumeric == false)
            {
                if (DecimalPlaces == 0) txtDecimal.Text = "0";
                if (DecimalPlaces == 2) txtDecimal.Text = "0.00";
            }
        }
        #endregion
        #region "輸入Only Int"
        /// <summary>
        /// Lets only ASCII digits and control characters through. A decimal point or minus sign is
        /// refused.
        /// </summary>
        public void txtDB_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;

            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == (char)Keys.Back)
                e.Handled = false;
            else e.Handled = true;

            if (Char.IsControl(e.KeyChar))  //允許使用退格刪除鍵
            {
                e.Handled = false;
                return;
            }

            if (Char.IsNumber(e.KeyChar))
            {

                int start = txt.SelectionStart;
                int end = txt.SelectionStart + txt.SelectionLength;
                string txtChange = txt.Text.Substring(0, start) + e.KeyChar.ToString() + txt.Text.Substring(end);

            }
        }
        #endregion

        /// <summary>
        /// Upper-cases the key before testing it, so a typed 'y' is stored as 'Y'. Only Y, N and
        /// control keys get through.
        /// </summary>
        public void txtDB_YN_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;

            e.KeyChar = char.ToUpper(e.KeyChar);
            if (!(e.KeyChar == 'Y' || e.KeyChar == 'N' || Char.IsControl(e.KeyChar)))
                e.Handled = true;

            string txtVaule = txt.Text;
        }
        /// <summary>
        /// Accepts only the digits 1 and 2 plus control keys.
        /// </summary>
        public void txtDB_12_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.ReadOnly) return;
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (!(e.KeyChar == '1' || e.KeyChar == '2' || Char.IsControl(e.KeyChar)))
                e.Handled = true;

            string txtVaule = txt.Text;
        }
        #endregion

        #region "Auto get Name"
        /// <summary>
        /// Both target boxes are cleared before the lookup, so an unknown code leaves them empty
        /// rather than showing the previous company. The company-type description is filled only
        /// when the company has a cmptypeId.
        /// </summary>
        public void txtCmp_Leave(object sender, EventArgs e, TextBox txtName, TextBox txtCmptyped)
        {
            TextBox txt = (TextBox)sender;

            cmpBLL _cmpBLL = new cmpBLL();
            cmp _cmp = _cmpBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            txtCmptyped.Text = "";
            if (_cmp != null)
            {
                txtName.Text = _cmp.cmpname.TrimEnd();
                if (_cmp.cmptypeId != null)
                {
                    int cmptypeId = (int)_cmp.cmptypeId;
                    cmptypeBLL _cmptypeBLL = new cmptypeBLL();
                    cmptype _cmptype = _cmptypeBLL.GetcmptypeBycmptypeId(cmptypeId);
                    txtCmptyped.Text = _cmptype.cmptyped.ToString();
                }
            }
        }
        /// <summary>
        /// Fills only the company name, and clears it when the trimmed code is not found.
        /// </summary>
        public void txtCmpCode_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            cmpBLL _cmpBLL = new cmpBLL();
            cmp _cmp = _cmpBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_cmp != null)
            {
                txtName.Text = _cmp.cmpname.TrimEnd();
            }
        }
        /// <summary>
        /// Copies the company's name, sales contact, phone and address into four boxes. All four
        /// are cleared first so a miss leaves no stale values.
        /// </summary>
        public void txtCmpCode_Leave(object sender, EventArgs e, TextBox txtName, TextBox txtSOReceiver, TextBox txtSOPhone, TextBox txtSOAddress)
        {
            TextBox txt = (TextBox)sender;
            cmpBLL _cmpBLL = new cmpBLL();
            cmp _cmp = _cmpBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            txtSOReceiver.Text = "";
            txtSOPhone.Text = "";
            txtSOAddress.Text = "";
            if (_cmp != null)
            {
                txtName.Text = _cmp.cmpname.TrimEnd();
                txtSOReceiver.Text = _cmp.salecontact.TrimEnd();
                txtSOPhone.Text = _cmp.phone.TrimEnd();
                txtSOAddress.Text = _cmp.address.TrimEnd();
            }
        }
        /// <summary>
        /// This and the following Leave handlers share one pattern: clear the name box, look up the
        /// trimmed code, and show the trimmed description on a match.
        /// </summary>
        public void txtItemType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            itemtypeBLL _itemtypeBLL = new itemtypeBLL();
            itemtype _itemtype = _itemtypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_itemtype != null)
            {
                txtName.Text = _itemtype.itemtyped.TrimEnd();
            }
        }
        public void txtCmpType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            cmptypeBLL _cmptypeBLL = new cmptypeBLL();
            cmptype _cmptype = _cmptypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_cmptype != null)
            {
                txtName.Text = _cmptype.cmptyped.TrimEnd();
            }
        }
        public void txtSOType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            sotypeBLL _sotypeBLL = new sotypeBLL();
            sotype _sotype = _sotypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_sotype != null)
            {
                txtName.Text = _sotype.sotyped.TrimEnd();
            }
        }
        public void txtTerms_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            termsBLL _termsBLL = new termsBLL();
            terms _terms = _termsBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_terms != null)
            {
                txtName.Text = _terms.termsd.TrimEnd();
            }
        }
        public void txtPayType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            paytypeBLL _paytypeBLL = new paytypeBLL();
            paytype _paytype = _paytypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_paytype != null)
            {
                txtName.Text = _paytype.paytyped.TrimEnd();
            }
        }
        public void txtAdjType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            adjtypeBLL _adjtypeBLL = new adjtypeBLL();
            adjtype _adjtype = _adjtypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_adjtype != null)
            {
                txtName.Text = _adjtype.adjtyped.TrimEnd();
            }
        }
        /// <summary>
        /// Passes the same extra true argument to the employee lookup as getDescText's employee
        /// branch does.
        /// </summary>
        public void txtEmpNo_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            employeesBLL _employeesBLL = new employeesBLL();
            employees _employees = _employeesBLL.GetItemByCode(txt.Text.TrimEnd(),true);
            txtName.Text = "";
            if (_employees != null)
            {
                txtName.Text = _employees.empname.TrimEnd();
            }
        }
        public void txtEnvelopType_Leave(object sender, EventArgs e, TextBox txtName)
        {
            TextBox txt = (TextBox)sender;
            enveloptypeBLL _enveloptypeBLL = new enveloptypeBLL();
            enveloptype _enveloptype = _enveloptypeBLL.GetItemByCode(txt.Text.TrimEnd());
            txtName.Text = "";
            if (_enveloptype != null)
            {
                txtName.Text = _enveloptype.envtyped.TrimEnd();
            }
        }
        #endregion



        #region "Add MultItems data"
        /// <summary>
        /// On Enter with non-blank text, checks by reflection that multiItemsBLL knows the trimmed
        /// code. If it does, the code joins the combo's selection and the box is cleared. An
        /// unknown code leaves the text in place for correction.
        /// </summary>
        public void txtMultItems_Link(object sender, KeyEventArgs e,MultiSelectionComboBox cboMultiItems,object multiItemsBLL)
        {
            TextBox txt = (TextBox)sender;

            if (e.KeyCode == System.Windows.Forms.Keys.Return && txt.Text.Trim() != "")
            {
                //抑制 Ding 聲
                e.SuppressKeyPress = true;
                string sitemno = txt.Text.Trim();
                //判斷是否有這個Item
                MethodInfo methodInfo = multiItemsBLL.GetType().GetMethod("GetItemByCode");
                object itemList = methodInfo.Invoke(multiItemsBLL, new string[] { sitemno });

                if (itemList != null)
                {
                    //判斷是否在目前的 MultiItems Combobox 有存在
                    if (!cboMultiItems.SelectedItems.Contains(sitemno))
                    {
                        cboMultiItems.SelectedItems.Add(sitemno);

                        // Both the selection list and the visual item are updated, and the combo's
                        // own edit text is blanked.
                        cboMultiItems.AddVisualItem(sitemno);
                        ((Control)cboMultiItems).Text = "";
                    }
                    txt.Text = "";
                }
            }
        }
        #endregion
        /// <summary>
        /// Writes the employee number followed by the time formatted as yyyy/MM/dd HH:mm:ss. With a
        /// null employee the box keeps its current text.
        /// </summary>
        public void SetCreatedUpdateInfo(employees _emp, TextBox txtUserAndDate, DateTime DT)
        {
            if (_emp != null)
            {
                txtUserAndDate.Text = _emp.empno.ToString() + " " + string.Format(DT.ToString("yyyy/MM/dd HH:mm:ss"));
            }
        }
        /// <summary>
        /// Looks up an application setting by setting type and code. On a match, the code goes into
        /// both Tag and Text and the description into txtdesc. On a miss, unlike the Leave
        /// handlers, all three boxes are left unchanged.
        /// </summary>
        public void setApsettingCodeAndDesc(string settingcode ,string code, TextBox txtcode , TextBox txtdesc)
        {
            apsettingsBLL _apsettingsBLL = new apsettingsBLL();
            apsettingList _apsetting = _apsettingsBLL.GetCodeDataByTypeAndCode(settingcode, code);
            if (_apsetting != null)
            {
                txtcode.Tag = _apsetting.cCode.ToString().TrimEnd();
                txtcode.Text = _apsetting.cCode.ToString().TrimEnd();
                txtdesc.Text = _apsetting.cDesc;
            }
        }
        #region "QryForm and Get DataBase Value"
        /// <summary>
        /// Configures FrmQry from the box: Name selects what to query, Text seeds RefToFormId and
        /// Tag becomes the where filter. The dialog is shown modally. The returned RefToFormId is
        /// passed back whether or not anything was picked.
        /// </summary>
        public string fQry_Show(object sender)
        {
            FrmQry frmQry = new FrmQry();
            TextBox txtbox = (TextBox)sender;
            frmQry.QryTable = txtbox.Name;
            frmQry.RefToFormId = txtbox.Text;
            frmQry.QryType = "";
            frmQry.QryWhere = txtbox.Tag == null ? "" : txtbox.Tag.ToString();
            // These two names take a different path: Text becomes the query category and Tag
            // becomes RefToFormId, so Tag must be non-null here. ShowUpdateLog relies on the
            // txtUpdateLog case.
            if (txtbox.Name == "txtUpdateLog"
                || txtbox.Name == "txtItemStationStaydays")
            {
                frmQry.QryCat = txtbox.Text;
                frmQry.RefToFormId = txtbox.Tag.ToString();
            }

            frmQry.ShowInTaskbar = false;
            frmQry.TopMost = true;
            frmQry.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // ShowDialog blocks until the dialog closes, so the RefToFormId and RefToFormDesc read
            // below are whatever the dialog left in them.
            frmQry.ShowDialog();
            frmQry.Focus();

            int _RefToFormId;
            // Results are written back only when the sender's runtime type name is exactly TextBox
            // or TextBoxExt and the returned id parses as an int. Otherwise the box stays as it
            // was.
            if ((new string[] { "TextBox", "TextBoxExt" }).Contains(sender.GetType().Name)
                && int.TryParse(frmQry.RefToFormId, out _RefToFormId))
            {
                bool blIskName = txtbox.Name == "txtBarcode";
                txtbox.Tag = null;
                // Tag receives the picked record id as a string and Text receives its description.
                txtbox.Tag = frmQry.RefToFormId;
                txtbox.Text = frmQry.RefToFormDesc;

            }
            return frmQry.RefToFormId;
        }

        /// <summary>
        /// Resolves the box's text to a record chosen by the box's Name. StartsWith true means
        /// prefix matching for auto-complete, false means an exact code. On a match Tag becomes the
        /// record Id string and Text the stored code. On a miss Tag becomes "" and Text is
        /// untouched. Names not listed change nothing, and the same box is returned so callers can
        /// read .Tag directly.
        /// </summary>
        public TextBox getDescText(object sender, bool StartsWith = true, TextBox txtName = null)
        {
            TextBox _txt = new TextBox();
            _txt = (TextBox)sender;
            if (_txt.Text.TrimEnd() == "" || _txt.Text.TrimEnd().Length == 0)
            {
                // Blank location and bin boxes keep their Tag. Every other blank box has both Tag
                // and Text reset to "".
                if (_txt.Name != "txtLocation" && _txt.Name != "txtQryLocation" && _txt.Name != "txtBin")
                {
                    _txt.Tag = "";
                    _txt.Text = "";
                }
                return _txt;
            }
            // txtUpdateLog is never resolved. It is always cleared.
            if (_txt.Name == "txtUpdateLog")
            {
                _txt.Tag = "";
                _txt.Text = "";
                return _txt;
            }
            switch (_txt.Name)
            {
                case "txtCust":
                case "txtCmp":
                case "txtQryCmp":
                    cmp _cmp = null;
                    if (StartsWith == true)
                    {
                        _cmp = new cmpBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _cmp = new cmpBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _cmp != null ? _cmp.cmpId.ToString().TrimEnd() : "";
                    _txt.Text = _cmp != null ? _cmp.cmpcode.TrimEnd() : _txt.Text;
                    break;
                case "txtCmpType":
                case "txtQryCmpType":
                    cmptype _cmptype = null;
                    if (StartsWith == true)
                    {
                        _cmptype = new cmptypeBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _cmptype = new cmptypeBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _cmptype != null ? _cmptype.cmptypeId.ToString().TrimEnd() : "";
                    _txt.Text = _cmptype != null ? _cmptype.cmptypecode.TrimEnd() : _txt.Text;
                    break;
                // The sales-order type branch differs from the rest. The prefix mode re-reads the
                // record by the id already in Tag, using ToInt with 0 as the fallback. The exact
                // mode matches on description, and Text receives the description, not a code.
                case "txtSOType":
                    sotype _sotype = null;
                    if (StartsWith == true)
                    {
                        _sotype = new sotypeBLL().GetsotypeBysotypeId(_txt.Tag.ToInt(0));
                    }
                    else
                    {
                        _sotype = new sotypeBLL().GetItemByDesc(_txt.Text);
                    }
                    _txt.Tag = _sotype != null ? _sotype.sotypeId.ToString().TrimEnd() : "";
                    _txt.Text = _sotype != null ? _sotype.sotyped.TrimEnd() : _txt.Text;
                    break;
                case "txtItemType":
                case "txtQryItemType":
                    itemtype _itemtype = null;
                    if (StartsWith == true)
                    {
                        _itemtype = new itemtypeBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _itemtype = new itemtypeBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _itemtype != null ? _itemtype.itemtypeId.ToString().TrimEnd() : "";
                    _txt.Text = _itemtype != null ? _itemtype.itemtypecode.TrimEnd() : _txt.Text;
                    break;
                case "txtTerms":
                case "txtQryTerms":
                    terms _terms = null;
                    if (StartsWith == true)
                    {
                        _terms = new termsBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _terms = new termsBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _terms != null ? _terms.termsId.ToString().TrimEnd() : "";
                    _txt.Text = _terms != null ? _terms.termscode.TrimEnd() : _txt.Text;
                    break;
                case "txtPayType":
                case "txtQryPayType":
                    paytype _paytype = null;
                    if (StartsWith == true)
                    {
                        _paytype = new paytypeBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _paytype = new paytypeBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _paytype != null ? _paytype.paytypeId.ToString().TrimEnd() : "";
                    _txt.Text = _paytype != null ? _paytype.paytypecode.TrimEnd() : _txt.Text;
                    break;
                case "txtAdjType":
                case "txtQryAdjType":
                    adjtype _adjtype = null;
                    if (StartsWith == true)
                    {
                        _adjtype = new adjtypeBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _adjtype = new adjtypeBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _adjtype != null ? _adjtype.adjtypeId.ToString().TrimEnd() : "";
                    _txt.Text = _adjtype != null ? _adjtype.adjtypecode.TrimEnd() : _txt.Text;
                    break;
                // All four employee box names share one lookup, passing true as the second
                // argument in both modes.
                case "txtQryEmpNo":
                case "txtEmpNoCopy":
                case "txtEmpNoMulti":
                case "txtEmpNo":
                    employees _employees = null;
                    if (StartsWith == true)
                    {
                        _employees = new employeesBLL().GetItemByStartsWithCode(_txt.Text,true);
                    }
                    else
                    {
                        _employees = new employeesBLL().GetItemByCode(_txt.Text,true);
                    }
                    _txt.Tag = _employees != null ? _employees.empId.ToString().TrimEnd() : "";
                    _txt.Text = _employees != null ? _employees.empno.TrimEnd() : _txt.Text;
                    break;
                // Item boxes always use an exact item-number lookup whatever StartsWith is. Tag
                // holds the barcodeId, not an item id.
                case "txtItemNo":
                case "txtQryItemNo":
                    items _items = null;
                    _items = new itemsBLL().GetItemByItemNo(_txt.Text); ;
                    _txt.Tag = _items != null ? _items.barcodeId.ToString().TrimEnd() : "";
                    _txt.Text = _items != null ? _items.itemno.TrimEnd() : _txt.Text;
                    break;
                case "txtQryEnvelopType":
                    enveloptype _enveloptype = null;
                    if (StartsWith == true)
                    {
                        _enveloptype = new enveloptypeBLL().GetItemByStartsWithCode(_txt.Text);
                    }
                    else
                    {
                        _enveloptype = new enveloptypeBLL().GetItemByCode(_txt.Text);
                    }
                    _txt.Tag = _enveloptype != null ? _enveloptype.envtypeId.ToString().TrimEnd() : "";
                    _txt.Text = _enveloptype != null ? _enveloptype.envtypecode.TrimEnd() : _txt.Text;
                    break;
                default:
                    break;
            }
            return _txt;
        }
        #endregion
        #region "Query WHERE Condition"
        /// <summary>
        /// Builds a WHERE fragment starting with " and ", or returns "". Single quotes are doubled
        /// so the text stays inside SQL string literals. tablealias and name are inserted as they
        /// are.
        /// </summary>
        public string GetSqlWhereMaster(string name, TextBox txt, string tablealias, string DFValue = "")
        {
            string _qrycat = "";
            string sqlwhere1 = "";

            // For category, _qrycat filters by the id in Tag and sqlwhere1 filters by a subquery
            // on the typed categorycode. For example, Tag "7" gives " and c.catId = '7'".
            if (name.ToLower() == "category")
            {
                _qrycat = " and " + tablealias + ".catId = '" + Convert.ToString(txt.Tag).Replace("'", "''") + "'";
                sqlwhere1 = " and " + tablealias + ".catId in " + "(select catId from category where categorycode = '"
                                + txt.Text.ToString().Replace("'", "''") + "')";
            }
            else if (name == "itemmix"
                || name == "custmix"
                || name == "somix"
                || name == "suppmix"
                || name == "cmpmix"
                || name == "empmix") { }
            else
            {
                // For other names, _qrycat is a LIKE on the named column, and sqlwhere1 stays "".
                _qrycat = " and (" + tablealias + "." + name + " like '%" + txt.Text.ToString().Replace("'", "''") + "%') ";
            }



            string sqlwhere = "";
            // Item numbers match with a Unicode (N'...') LIKE on the text whenever it is non-blank
            // and differs from DFValue. Tag is ignored here.
            if (name == "itemno")
            {
                if (txt.Tag != null || txt.Text.TrimEnd() != "")
                {
                    if (txt.Text.TrimEnd() != "" && txt.Text.TrimEnd() != DFValue)
                    {
                        sqlwhere += " and " + tablealias + ".itemno like N'%" + txt.Text.ToString().Replace("'", "''") + "%'";
                    }
                }
            }
            else
            {
                // The filter applies when Tag holds something other than "" or "0", or when the
                // text is non-blank and not the default.
                if ((txt.Tag != null && txt.Tag.ToString() != "" && txt.Tag.ToString() != "0") ||
                    txt.Text.TrimEnd() != "" && txt.Text.TrimEnd() != DFValue)
                {
                    // A null Tag with text, or a Tag of "" with non-default text, uses sqlwhere1.
                    // For non-category names that is "", so only a resolved Tag produces the LIKE
                    // filter.
                    if (txt.Tag == null && txt.Text.TrimEnd() != "")
                    {
                        sqlwhere = sqlwhere1;
                    }
                    else if (txt.Tag != null && txt.Tag.ToString() != "")
                    {
                        sqlwhere = _qrycat;
                    }
                    else if (txt.Tag.ToString() == "" && txt.Text.TrimEnd() != DFValue)
                    {
                        sqlwhere = sqlwhere1;
                    }
                }
            }
            // Mix searches always add a parenthesised OR group over several columns. Blank text
            // still adds it, and LIKE '%%' then matches every non-null value.
            if (name.ToLower() == "itemmix")
            {
                sqlwhere += " and (" + tablealias + ".itemno like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".barcode like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".itemd like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".itemd1 like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += "   ) ";
            }
            else if (name.ToLower() == "custmix" || name.ToLower() == "suppmix" || name.ToLower() == "cmpmix")
            {
                sqlwhere += " and (" + tablealias + ".cmpcode like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".cmpname like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".cmpsname like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".vatno like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += "   ) ";
            }
            else if (name.ToLower() == "empmix")
            {
                sqlwhere += " and (" + tablealias + ".empno like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".empname like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += "   ) ";
            }
            else if (name.ToLower() == "somix")
            {
                sqlwhere += " and (" + tablealias + ".soreceiver like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".sophone like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".soaddress like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += " or " + tablealias + ".remark1 like '%" + txt.Text.Trim().ToString().Replace("'", "''") + "%'";
                sqlwhere += "   ) ";
            }
            return sqlwhere;
        }

        /// <summary>
        /// Emptiness is tested after removing '/', so a masked box showing only "  /  /" counts as
        /// empty. Only the start date gives &gt;=, only the end date gives &lt;=, both give a
        /// closed range, and neither gives "".
        /// </summary>
        public string GetSqlWhereDate(string name, TextBox txtDateS, TextBox txtDateE, string tablealias, string DFValue = "")
        {
            string sqlwhere = "";
            // Each non-empty date is parsed with the current culture and rewritten as MM/dd/yyyy
            // with the invariant culture. Unparsable text throws a FormatException here, before
            // any branch is chosen.
            string txtS = txtDateS.Text.Replace("/", "").TrimEnd() == "" ? "" : DateTime.Parse(txtDateS.Text).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            string txtE = txtDateE.Text.Replace("/", "").TrimEnd() == "" ? "" : DateTime.Parse(txtDateE.Text).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            string _DateReach = "";

            if (txtDateS.Text.Replace("/", "").TrimEnd() == "" && txtDateE.Text.Replace("/", "").TrimEnd() != "")
            {
                _DateReach = "edate";
            }
            if (txtDateS.Text.Replace("/", "").TrimEnd() != "" && txtDateE.Text.Replace("/", "").TrimEnd() == "")
            {
                _DateReach = "sdate";
            }
            if (txtDateS.Text.Replace("/", "").TrimEnd() == "" && txtDateE.Text.Replace("/", "").TrimEnd() == "")
            {
                _DateReach = "nodate";
            }

            switch (_DateReach)
            {
                case "sdate":
                    // The #...# delimiters are Access (Jet/ACE) SQL date-literal syntax. For
                    // example, start only gives " and t.col >= #MM/dd/yyyy#".
                    sqlwhere = sqlwhere + " and " + tablealias + "." + name + " >= #" + txtS + "#";
                    break;
                case "edate":
                    sqlwhere = sqlwhere + " and " + tablealias + "." + name + " <= #" + txtE + "#";
                    break;
                case "nodate":
                    break;
                default:
                    sqlwhere = sqlwhere + " and " + tablealias + "." + name + " >= #" + txtS + "# and " +
                             tablealias + "." + name + " <= #" + txtE + "#";
                    break;
            }

            return sqlwhere;
        }

        /// <summary>
        /// Clearing DataSource first drops the old binding before DisplayMember and the new list
        /// are set. The same pattern repeats for the other tag lists below.
        /// </summary>
        public void SetTagSOComboList(MultiSelectionComboBox Qrycbox)
        {
            Qrycbox.DataSource = null;
            List<tagso> _Datasource = new tagsoBLL().GetComboDataList();
            Qrycbox.DisplayMember = "tagsocode";
            Qrycbox.DataSource = _Datasource;
            Qrycbox.MaxDropDownItems = 40;
        }
        public void SetTagPOComboList(MultiSelectionComboBox Qrycbox)
        {
            Qrycbox.DataSource = null;
            List<tagpo> _Datasource = new tagpoBLL().GetComboDataList();
            Qrycbox.DisplayMember = "tagpocode";
            Qrycbox.DataSource = _Datasource;
            Qrycbox.MaxDropDownItems = 40;
        }
        public void SetTagCmpComboList(MultiSelectionComboBox Qrycbox)
        {
            Qrycbox.DataSource = null;
            List<tagcmp> _Datasource = new tagcmpBLL().GetComboDataList();
            Qrycbox.DisplayMember = "tagcmpcode";
            Qrycbox.DataSource = _Datasource;
            Qrycbox.MaxDropDownItems = 40;
        }
        public void SetTagAdjComboList(MultiSelectionComboBox Qrycbox)
        {
            Qrycbox.DataSource = null;
            List<tagadj> _Datasource = new tagadjBLL().GetComboDataList();
            Qrycbox.DisplayMember = "tagadjcode";
            Qrycbox.DataSource = _Datasource;
            Qrycbox.MaxDropDownItems = 40;
        }
        public void SetComboBox_apsettings_Entry(string TypeName, ComboBox cBox,bool addEmpty=true)
        {
        }
        public void SetComboBox_Entry(string TypeName, MultiSelectionComboBox cBox,bool addEmpty=true)
        {
        }

        /// <summary>
        /// cbox must have a SelectedValue, because ToString is called on it. The value "-1" stands
        /// for no filter and returns "". Any other value gives an equality test in a quoted SQL
        /// literal.
        /// </summary>
        public string GetSqlWhereCombobox(string name, ComboBox cbox, string tablealias)
        {
            string sqlwhere = "";
            string cVal = cbox.SelectedValue.ToString();
            if (cVal != "-1")
            {
                sqlwhere = sqlwhere + " and " + tablealias + "." + name + " = '" + cVal.Replace("'", "''") + "'";
            }
            return sqlwhere;
        }
        #endregion

        /// <summary>
        /// A blank box is filled with DFValue and gets Tag "". A box still showing DFValue also
        /// gets Tag "", so GetSqlWhereMaster, which skips DFValue, builds no filter from it.
        /// </summary>
        public void SetTextBoxDFValue(TextBox txt, string DFValue)
        {
            if (txt.Text.TrimEnd() == "")
            {
                txt.Text = DFValue;
                txt.Tag = "";
            }
            else if (txt.Text == DFValue)
            {
                txt.Tag = "";
            }
        }

        /// <summary>
        /// Compares MDI child names without regard to case. Every matching child is brought to the
        /// front, and the result is true if at least one matched.
        /// </summary>
        public bool CheckWindowOpened(Form form, String ChildWindowName)
        {
            bool IsOpen = false;
            for (int i = 0; i < form.MdiChildren.Length; i++)
            {
                if (form.MdiChildren[i].Name.ToLower() == ChildWindowName.ToLower())
                {
                    form.MdiChildren[i].BringToFront();
                    IsOpen = true;
                }
            }
            return IsOpen;
        }

        /// <summary>
        /// Retitles the second tab page from the message table, so tabCtrl must have at least two
        /// pages.
        /// </summary>
        public void ShowTabCtrlDesc(int TBStatus, TabControl tabCtrl)
        {
            tabCtrl.TabPages[1].Text = Globals.EMessages.Get("tabPageData");
        }
        public void ShowTabCtrlDesc(int TBStatus, TabControlAdv tabCtrl)
        {
        }
        /// <summary>
        /// A detached TextBox named txtUpdateLog steers fQry_Show into its special branch: the form
        /// name becomes the query category and Id becomes RefToFormId.
        /// </summary>
        public void ShowUpdateLog(string frmName, string Id)
        {
            TextBox txt2 = new TextBox();
            txt2.Name = "txtUpdateLog";
            txt2.Text = frmName;
            txt2.Tag = Id;
            fQry_Show(txt2);
        }

        /// <summary>
        /// Sets fixed sizes and margins on the tooltip's body, footer and header. The header text
        /// is shown in bold 9.75-point Arial Unicode MS.
        /// </summary>
        public void ToolTipWording(ToolTipInfo toolTip, String HearderStr, String BodyText)
        {
            toolTip.Body.Size = new System.Drawing.Size(20, 20);
            toolTip.Body.Text = BodyText;
            toolTip.Body.TextMargin = new System.Windows.Forms.Padding(3);

            toolTip.Footer.Size = new System.Drawing.Size(20, 20);

            toolTip.Header.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            toolTip.Header.Size = new System.Drawing.Size(200, 20);
            toolTip.Header.Text = HearderStr;
            toolTip.Header.TextMargin = new System.Windows.Forms.Padding(3);
        }
        /// <summary>
        /// Shows 0 as an empty string. Other values use an empty format string, which behaves like
        /// "G", so 42 gives "42".
        /// </summary>
        public String CastStrZeroToEmpty(int Value)
        {
            if (Value == 0)
            {
                return "";
            }
            else
            {
                return Value.ToString("");
            }
        }

        /// <summary>
        /// IsLiteral with !IsInitOnly keeps const fields and leaves out static readonly ones.
        /// FlattenHierarchy also returns public constants declared on base types.
        /// </summary>
        public System.Reflection.FieldInfo[] GetConstants(System.Type type)
        {
            ArrayList constants = new ArrayList();

            foreach (FieldInfo fi in type.GetFields(BindingFlags.Public |
                BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (fi.IsLiteral && !fi.IsInitOnly)
                {
                    constants.Add(fi);
                }
            }
            return (FieldInfo[])constants.ToArray(typeof(FieldInfo));
        }

        /// <summary>
        /// Builds "code:desc" pairs for every non-empty selected code, taking each description from
        /// GetItemDescByCode by reflection. For example, codes A and B with descriptions Apple and
        /// Bean give "A:Apple, B:Bean" once the trailing ", " is trimmed.
        /// </summary>
        public string getcboxQryString(MultiSelectionComboBox cboMultiItems, object multiItemsBLL)
        {
            string _Str = "";
            for (int i = 0; i < cboMultiItems.SelectedItems.Count; i++)
            {
                if (cboMultiItems.SelectedItems[i].ToString("") != "")
                {
                    MethodInfo methodInfo = multiItemsBLL.GetType().GetMethod("GetItemDescByCode");
                    object Item = methodInfo.Invoke(multiItemsBLL, new string[] { cboMultiItems.SelectedItems[i].ToString("") });
                    _Str = _Str + cboMultiItems.SelectedItems[i].ToString() + ":" + (string)Item + ", ";
                }
            }
            _Str = _Str.TrimEnd(' ').TrimEnd(',');
            return _Str;
        }
        /// <summary>
        /// Reverses getcboxQryString: each comma-separated "code:desc" segment is reduced to its
        /// trimmed code, and GetItemIdByCode turns that into an id. "A:Apple, B:Bean" with ids 12
        /// and 13 gives "|12|13|". Segments without ':' or with an empty code are skipped.
        /// </summary>
        public string getQryStringToIdString(string multiItemsString, object multiItemsBLL)
        {
            string _Str = "|"; //Ex. |12|13|18|
            string[] multiValues = multiItemsString.ToString("").Split(',');
            foreach (string multiValue in multiValues)
            {
                if (multiValue != "" && multiValue.IndexOf(":") >= 0)
                {
                    string multiCode = multiValue.Substring(0, multiValue.IndexOf(":")).TrimEnd().Trim();
                    if (multiCode != "")
                    {
                        MethodInfo methodInfo = multiItemsBLL.GetType().GetMethod("GetItemIdByCode");
                        object Id = methodInfo.Invoke(multiItemsBLL, new string[] { multiCode });
                        // The reflected method must return a boxed int, because the result is
                        // unboxed directly.
                        _Str = _Str + ((int)Id).ToString() + "|";
                    }
                }
            }
            // When no id was added, the bare "|" becomes "", so callers see an empty string rather
            // than a lone separator.
            if (_Str.TrimEnd() == "|")
            {
                _Str = "";
            }

            return _Str;

        }

        #endregion
    }
}
