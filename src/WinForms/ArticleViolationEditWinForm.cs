/*
 * Edits one administrative violation article. The article and part text boxes have no data
 * binding, so they are kept in step with the model's decimal OrderNumber by hand. When the buttons
 * control loads, parseOrderNumber splits the stored OrderNumber back into those two boxes. For
 * articles where IsCustomerArticle is set, leaving either box rebuilds OrderNumber and the display
 * number from their text. CreateEditViewModel wires the view model into the binding sources and
 * then applies per-mode read-only and enabled rules. The culture decimal separator captured in the
 * constructor is shared by the input mask and both conversions.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.NSI;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    public partial class ArticleViolationEditWinForm : FakeArticleViolationEditWinForm
    {
        /// <summary>
        /// Decimal separator of the current culture at construction. It must match what
        /// decimal.ToString and Decimal.TryParse use, or the order number round trip breaks.
        /// </summary>
        private string separator;

        public ArticleViolationEditWinForm()
        {
            this.InitializeComponent();
            MdiManager.SetMandatory(typePersonDataLookUpEdit);
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            // Replaces the designer's plain-digit mask. The article may be 1–3 digits with no
            // leading zero, optionally followed by the separator and 1–2 digits whose first digit
            // is non-zero. For example "12.5" and "12.34" pass, while "012" and "12.05" do not.
            // The separator is escaped with a backslash so that "." is matched literally.
            articleNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            articleNumberTextEdit.Properties.Mask.EditMask = @"([1-9]{1,1}[0-9]{0,2}\" + separator + "{1,1}[1-9]{1,1}[0-9]{0,1})|([1-9]{1,1}[0-9]{0,2})";
        }

        protected override IAbstractEditViewModel<ArticleViolations> CreateEditViewModel(ExecuteType executeType, ArticleViolations item, object[] properties)
        {
            // The binding sources are pointed at the view model's data before restrictions are
            // applied. The restrictions may rebind numberTextEdit to the same modelBindingSource.
            ArticleViolationEditViewModel viewModel = new ArticleViolationEditViewModel(executeType, item, this, properties);

            editFormButtonsControl1.ViewModel = viewModel;
            modelBindingSource.DataSource = viewModel.Model;
            typePersonBindingSource.DataSource = viewModel.TypePersonCollection;
            KBKBindingSource.DataSource = viewModel.KBKDataCollection;

            setCustomerArticleRestrictions(executeType, viewModel.Model.IsCustomerArticle, properties);
            return viewModel;
        }

        private void setCustomerArticleRestrictions(ExecuteType executeType, bool isCustomerArticle, object[] properties)
        {
            #region restrictions
            // Both arrays are indexed by uiElements, so the enum values must stay contiguous from
            // 0. Every field starts read-only (true) and every checkbox starts disabled (false).
            // Delete and View leave all of them that way.
            bool[] restrictions = new bool[Enum.GetNames(typeof(uiElements)).Length];
            bool[] enabled = new bool[Enum.GetNames(typeof(uiElements)).Length];

            for (int i = 0; i <= restrictions.Length - 1; i++)
            {
                restrictions[i] = true;
            }
            #endregion

            switch (executeType)
            {
                case ExecuteType.Add:
                    this.Text = "Добавление статьи";
                    restrictions[(int)uiElements.TypePerson] = false;
                    restrictions[(int)uiElements.ArticleNumber] = false;
                    restrictions[(int)uiElements.ArticlePart] = false;
                    restrictions[(int)uiElements.Fine] = false;
                    restrictions[(int)uiElements.AllowHalfFine] = false;
                    restrictions[(int)uiElements.IsActive] = false;
                    enabled[(int)uiElements.AllowHalfFine] = true;
                    enabled[(int)uiElements.IsAttraction] = false;
                    enabled[(int)uiElements.IsTaxi] = false;
                    enabled[(int)uiElements.IsActive] = true;

                    break;
                case ExecuteType.Edit:
                    this.Text = "Изменение статьи";
                    // A customer article in Edit gets exactly the same unlocks as Add.
                    if (isCustomerArticle)
                    {
                        restrictions[(int)uiElements.TypePerson] = false;
                        restrictions[(int)uiElements.ArticleNumber] = false;
                        restrictions[(int)uiElements.ArticlePart] = false;
                        restrictions[(int)uiElements.Fine] = false;
                        restrictions[(int)uiElements.AllowHalfFine] = false;
                        restrictions[(int)uiElements.IsActive] = false;
                        enabled[(int)uiElements.AllowHalfFine] = true;
                        enabled[(int)uiElements.IsAttraction] = false;
                        enabled[(int)uiElements.IsTaxi] = false;
                        enabled[(int)uiElements.IsActive] = true;
                    }
                    else
                    {
                        // The informational message is suppressed only for region code 31. The
                        // field rules below apply the same way in every region.
                        if (Current.RegionCode != 31)
                        {
                            ShowMessage("По данной статье разрешено менять только признак половины оплаты, признак \"Активно\" и КБК.", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                        // Non-customer articles may change only the half-fine flag and the active
                        // flag here. KBK is handled separately below.
                        restrictions[(int)uiElements.AllowHalfFine] = false;
                        restrictions[(int)uiElements.IsActive] = false;
                        enabled[(int)uiElements.AllowHalfFine] = true;
                        enabled[(int)uiElements.IsAttraction] = false;
                        enabled[(int)uiElements.IsTaxi] = false;
                        enabled[(int)uiElements.IsActive] = true;
                    }
                    break;
                case ExecuteType.Delete:
                case ExecuteType.View:
                default: break;
            }

            // KBK editing depends on the main-office flag and the mode, not on the restrictions
            // array. So a non-customer article still gets KBK enabled in Edit, and so does Delete.
            leKBK.Enabled = Current.IsMain && executeType != ExecuteType.View;
            this.typePersonDataLookUpEdit.Properties.ReadOnly = restrictions[(int)uiElements.TypePerson];
            this.articleNumberTextEdit.Properties.ReadOnly = restrictions[(int)uiElements.ArticleNumber];
            this.articlePartTextEdit.Properties.ReadOnly = restrictions[(int)uiElements.ArticlePart];
            // Number and OrderNumber are never unlocked in any branch. They are only filled
            // programmatically by the Leave handlers.
            this.numberTextEdit.Properties.ReadOnly = restrictions[(int)uiElements.Number];
            // True only in Add and in customer Edit. The display box is then bound to the model's
            // Number instead of PersonTypeArticleViolationsNumber, so that the generated "ч.N
            // ст.M" text is written into the model.
            if (!restrictions[(int)uiElements.ArticleNumber] && !restrictions[(int)uiElements.ArticlePart])
            {
                numberTextEdit.DataBindings.Clear();
                numberTextEdit.DataBindings.Add(new Binding("EditValue", this.modelBindingSource, "Number", true, DataSourceUpdateMode.OnPropertyChanged));
            }
            this.orderNumberTextEdit.Properties.ReadOnly = restrictions[(int)uiElements.OrderNumber];
            this.fineTextEdit.Properties.ReadOnly = restrictions[(int)uiElements.Fine];
            this.allowHalfFineCheckEdit.Properties.ReadOnly = restrictions[(int)uiElements.AllowHalfFine];
            this.isAttractionCheckEdit.Properties.ReadOnly = restrictions[(int)uiElements.IsAttraction];
            this.isTaxiСheckEdit.Properties.ReadOnly = restrictions[(int)uiElements.IsTaxi];
            this.ceIsActive.Properties.ReadOnly = restrictions[(int)uiElements.IsActive];
            this.allowHalfFineCheckEdit.Enabled = enabled[(int)uiElements.AllowHalfFine];
            this.isAttractionCheckEdit.Enabled = enabled[(int)uiElements.IsAttraction];
            this.isTaxiСheckEdit.Enabled = enabled[(int)uiElements.IsTaxi];
            this.ceIsActive.Enabled = enabled[(int)uiElements.IsActive]; 
        }

        private void articleNumberTextEdit_Leave(object sender, EventArgs e)
        {
            // Only customer articles regenerate their numbers. For others the boxes are read-only
            // anyway.
            if (_viewModel.Model.IsCustomerArticle)
            {
                this.orderNumberTextEdit.EditValue = generateOrderNumber(articleNumberTextEdit.Text, articlePartTextEdit.Text);
                this.numberTextEdit.EditValue = generateNumber(articleNumberTextEdit.Text, articlePartTextEdit.Text);
            }
        }

        private void articlePartTextEdit_Leave(object sender, EventArgs e)
        {
            if (_viewModel.Model.IsCustomerArticle)
            {
                this.orderNumberTextEdit.EditValue = generateOrderNumber(articleNumberTextEdit.Text, articlePartTextEdit.Text);
                this.numberTextEdit.EditValue = generateNumber(articleNumberTextEdit.Text, articlePartTextEdit.Text);
            }
        }

        /// <summary>
        /// Reverses generateOrderNumber. The last character of OrderNumber is the part, and the
        /// rest is the article with its fractional digits zero-padded to two. For example 12.053
        /// gives art "12.05" and part "3", and the padding is stripped to "12.5". For 12.003, art
        /// "12.00" becomes "12". A part of "0" leaves the part box empty.
        /// </summary>
        private void parseOrderNumber()
        {
            string art = "";
            string part = "";
            string oNumber = _viewModel.Model.OrderNumber.ToString();
            if (oNumber.Length > 0)
            {
                art = oNumber.Substring(0, oNumber.Length - 1);
                part = oNumber[oNumber.Length - 1].ToString();
                string [] artExplode = art.Split(new string[] { separator }, StringSplitOptions.None);
                if (artExplode.Length >= 2 && artExplode[1][0] == '0' && artExplode[1].Length > 1)
                {
                    if (artExplode[1][1] == '0')
                        art = artExplode[0];
                    else
                        art = artExplode[0] + separator + artExplode[1].Remove(0, 1);
                }
                    
                this.articleNumberTextEdit.Text = art;
                if(part != "0")
                    this.articlePartTextEdit.Text = part;
            }
        }

        /// <summary>
        /// An empty art gives an empty string. A part that is empty, non-numeric or zero gives just
        /// the article. For example art "12.5" with part "3" gives "ч.3 ст.12.5".
        /// </summary>
        private string generateNumber(string art, string part)
        {
            string result = "";
            if (art.Length == 0)
                return result;
            int _part = 0;
            Int32.TryParse(part, out _part);
            if (part.Length > 0 && _part > 0)
                result = "ч." + part + " ст." + art;
            else
                result = art;
            return result;
        }

        /// <summary>
        /// Builds a sortable decimal by appending the single-digit part after the article's
        /// fraction, padded to two digits. With separator ".": "12" plus "3" gives 12.003, "12.5"
        /// plus "3" gives 12.053, and "12.34" with no part gives 12.340. An empty art is treated as
        /// "0.0", giving 0.00 plus the part.
        /// </summary>
        private decimal generateOrderNumber(string art, string part)
        {
            string result = "";
            if (art.Length == 0)
                art = "0" + separator + "0";
            int _part = 0;
            Int32.TryParse(part, out _part);
            if (part.Length == 0 || _part == 0)
                part = "0";
            string[] artExplode;
            string artLeftPart = "0";
            string artRightPart = "0";
            artExplode = art.Split(new string[] { separator }, StringSplitOptions.None);
            // Without a separator the article stays in artExplode[0]. Both halves remain "0", so
            // the single-character branch below takes artExplode[0] as the whole number.
            if (artExplode.Length >= 2)
            {
                artLeftPart = artExplode[0];
                artRightPart = artExplode[1];
            }
            if (artRightPart.Length == 1)
            {
                artLeftPart = artExplode[0];
                result = artLeftPart + separator + "0" + artRightPart + part;
            }
            else
                result = artLeftPart + separator + artRightPart + part;

            decimal resultDecimal = 0;
            // If the assembled text does not parse, for example when it does not fit the mask's
            // shape, the result silently stays 0.
            Decimal.TryParse(result, out resultDecimal);
            return resultDecimal;
        }

        private void editFormButtonsControl1_Load(object sender, EventArgs e)
        {
            // Fills the unbound article and part boxes from the model. This runs at this point
            // because _viewModel has already been created.
            parseOrderNumber();
        }

        private void leKBK_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears the KBK; the designer allows null input for this lookup.
                this.leKBK.EditValue = null;
            }
        }

        /// <summary>
        /// Positions in the restrictions and enabled arrays; the count of names sets the array
        /// length.
        /// </summary>
        private enum uiElements
        {
            TypePerson = 0,
            Number = 1,
            OrderNumber = 2,
            Fine = 3,
            AllowHalfFine = 4,
            IsAttraction = 5,
            IsTaxi = 6,
            ArticleNumber = 7,
            ArticlePart = 8,
            IsActive = 9
        }
    }
}
