/*
 * Tests the edit-form and view-model rules the other tests rely on: empty mandatory fields block
 * saving, a modal picker is disposed after closing and passes on its pick, a form never executed
 * can be disposed, View mode saves nothing, and the finish callback gets the saved item. Form
 * subclasses collect messages instead of showing boxes, and the picker accepts itself as soon as
 * it appears, so the tests run without a user.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Правила форм и моделей редактирования, на которых стоят все задания. </summary>
    public class FrameworkTests
    {
        /// <summary> Форма статьи, которая не показывается: запоминает сообщения. </summary>
        private class ArticleForm : ArticleViolationEditWinForm
        {
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Returns OK without showing a box, so the test does not block and can assert on the
            /// collected text.
            /// </summary>
            public override MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
            {
                Messages.Add(text);
                return MessageBoxResult.OK;
            }

            /// <summary>
            /// Exposes the protected CreateEditViewModel, with null properties, so the test can
            /// drive the model bound to this form.
            /// </summary>
            public IAbstractEditViewModel<ArticleViolations> Create(ExecuteType executeType, ArticleViolations item)
            {
                return CreateEditViewModel(executeType, item, null);
            }
        }

        /// <summary> Окно выбора лица, которое выбирает первое лицо, едва показавшись. </summary>
        private class ChoosingPersonForm : IS.DaldeNia.UI.NSI.WinForms.SelectedPersonDataWinForm
        {
            protected override void OnShown(System.EventArgs e)
            {
                base.OnShown(e);
                ((System.Windows.Forms.IButtonControl)AcceptButton).PerformClick();
            }
        }

        /// <summary>
        /// Counts articles through a fresh list model so that the count reflects what is stored.
        /// </summary>
        private static int ArticleCount(TestView<ArticleViolations> view)
        {
            var list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
            list.RefreshCommand.Execute(null);
            return list.DataCollection.Count;
        }

        [Fact]
        public void EmptyMandatoryFieldRefusesToSave()
        {
            using (new TestData())
            {
                var count = ArticleCount(new TestView<ArticleViolations>());
                using (var form = new ArticleForm())
                {
                    // The model is created with nothing filled in, and the form is shown before
                    // saving so that messages go through the form's ShowMessage.
                    var model = form.Create(ExecuteType.Add, null);
                    form.Show();
                    model.SaveCommand.Execute(null);
                    form.Close();
                    Assert.Contains(form.Messages, m => m.StartsWith("Не заполнены обязательные поля"));
                }
                // The count is unchanged, proving the refused save wrote nothing.
                Assert.Equal(count, ArticleCount(new TestView<ArticleViolations>()));
            }
        }

        [Fact]
        public void ModalPickerIsDisposedOnceClosedAndHandsOnThePick()
        {
            using (new TestData())
            {
                var form = new ChoosingPersonForm();
                PersonView picked = null;
                // The assertions right after Execute expect the form to be already closed and
                // disposed and the callback to have run with the picked person.
                form.Execute(DataFormExecuteType.Select, new AfterExecuteAction<PersonView>(x => picked = x));
                Assert.True(form.IsDisposed);
                Assert.Equal("ООО «Агроснаб»", picked.Name);
            }
        }

        [Fact]
        public void EditFormThatWasNeverExecutedIsDisposed()
        {
            // реестр создаёт форму заранее и освобождает её, если лицо так и не выбрано
            using (new TestData())
            {
                // Each form is built and disposed without Execute; the test passes only if none of
                // them throws.
                new AdministrativeViolationEditWinForm().Dispose();
                new AdministrativePrescriptionEditWinForm().Dispose();
                new AdministrativeAdmonishmentEditWinForm().Dispose();
            }
        }

        [Fact]
        public void ViewModeIsReadOnlyAndSavesNothing()
        {
            using (var data = new TestData())
            {
                var view = new TestView<ArticleViolations>();
                var list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCommand.Execute(null);
                var first = list.DataCollection.Cast<ArticleViolations>().First();

                var shown = new ArticleViolationEditViewModel(ExecuteType.View, first, view, null);
                Assert.True(shown.IsReadOnly);
                // View mode must report itself read-only and disable SaveCommand.
                Assert.False(shown.SaveCommand.CanExecute(null));
                // The field is changed and OkCommand run anyway; after Reopen the stored Fine must
                // not be "изменено".
                shown.Model.Fine = "изменено";
                shown.OkCommand.Execute(null);

                data.Reopen();
                list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCommand.Execute(null);
                Assert.NotEqual("изменено", list.DataCollection.Cast<ArticleViolations>().Single(x => x.Id == first.Id).Fine);
            }
        }

        [Fact]
        public void CallbackReceivesTheSavedItem()
        {
            using (new TestData())
            {
                var view = new TestView<ArticleViolations>();
                var added = new ArticleViolationEditViewModel(ExecuteType.Add, null, view, null);
                added.Model.Number = "ч.2 ст.98";
                added.Model.TypePerson = (TypePerson)added.TypePersonCollection.GetItemAt(0);
                ArticleViolations received = null;
                // The handler is attached before OkCommand so it sees the finish event raised by
                // that command.
                added.ExecutionFinished += item => received = item;

                added.OkCommand.Execute(null);

                Assert.NotNull(received);
                Assert.Equal("ч.2 ст.98", received.Number);
                // A non-zero Id shows the callback got the item after it was saved, not the
                // unsaved model.
                Assert.NotEqual(0, received.Id);
            }
        }
    }
}
