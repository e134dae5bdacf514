/*
 * Tests the add, edit and delete round trip of several reference lists by driving their edit and
 * list view models against a TestData database. A generic helper adds a row marked with one text,
 * builds fresh models to find and rename it, then deletes it and checks it is gone. Each test
 * passes lambdas that build the concrete view models and that set or read the row's marker field.
 * TestEditForm and TestView stand in for windows, so the messages a model would show are collected
 * and asserted. Some tests first check a refused save or edit, then run the round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary> Форма редактирования, которая не показывается: запоминает сообщения. </summary>
    public class TestEditForm<T> : AbstractEditWinForm<T> where T : class, new()
    {
        /// <summary>
        /// Every text passed to ShowMessage, in call order; tests look here for the refusal
        /// wording.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Records the text and answers OK whatever buttons were requested, so a model that asks a
        /// question always gets the positive answer.
        /// </summary>
        public override MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            Messages.Add(text);
            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Always returns true, so this form itself never reports a missing mandatory field.
        /// </summary>
        public override bool CheckMandatoryFields()
        {
            return true;
        }
    }

    public class OtherDirectoriesTests
    {
        /// <summary>
        /// Runs RefreshCommand before reading, so each call reloads the list rather than returning
        /// what the model already held; the Cast throws InvalidCastException if a row is not a T.
        /// </summary>
        private static List<T> Rows<T>(IAbstractDataViewModel<T> list) where T : class
        {
            list.RefreshCommand.Execute(null);
            return list.DataCollection.Cast<T>().ToList();
        }

        private static void Save(IAbstractEditViewModel model)
        {
            model.SaveCommand.Execute(null);
        }

        /// <summary> Добавление, поиск после перезапуска, изменение и удаление строки справочника через его модели. </summary>
        private static void AddEditDelete<T>(TestData data, Func<ExecuteType, T, IAbstractEditViewModel<T>> edit,
            Func<IAbstractDataViewModel<T>> list, Action<T, string> fill, Func<T, string> read) where T : class
        {
            // edit receives the execute type and the item, null for Add, and fill writes the
            // marker into the model's Model. For Consider, fill sets FulText to the first marker
            // and read later returns that FulText to find the row.
            var added = edit(ExecuteType.Add, null);
            fill(added.Model, "первая");
            Save(added);

            // Each step after this builds new models once data.Reopen() has run, so the lookup
            // goes through a fresh list model rather than the one that saved.
            data.Reopen();
            // Single throws if the marker is missing or appears twice, so the database must hold
            // no other row carrying it.
            var saved = Rows(list()).Single(x => read(x) == "первая");
            var changed = edit(ExecuteType.Edit, saved);
            fill(changed.Model, "вторая");
            Save(changed);

            data.Reopen();
            var rows = list();
            // SelectedItem is set on the same list model that then deletes. DeleteCommand is
            // reached through dynamic, so it is bound at run time on the concrete list type, and a
            // list model without that member fails with RuntimeBinderException.
            rows.SelectedItem = Rows(rows).Single(x => read(x) == "вторая");
            ((dynamic)rows).DeleteCommand.Execute(null);

            data.Reopen();
            // DoesNotContain rather than Empty, because other rows may remain in the list.
            Assert.DoesNotContain(Rows(list()), x => read(x) == "вторая");
        }

        [Fact]
        public void ConsiderationsAreKeptAndOtherInspectoratesRowsAreNotEdited()
        {
            using (var data = new TestData())
            {
                var view = new TestView<Consider>();
                // The list lambda builds a new ConsiderDataViewModel on each call, which the
                // reloads inside AddEditDelete depend on.
                AddEditDelete<Consider>(data, (t, x) => new ConsiderEditViewModel(t, x, view),
                    () => new ConsiderDataViewModel(DataFormExecuteType.None, view), (x, s) => x.FulText = s, x => x.FulText);

                // A second inspectorate and a row tied to it are written straight through the
                // DAOs, without the view model, so the list holds a row belonging to another
                // inspectorate.
                var other = new Inspectorate { Name = "Другая инспекция", Code = 5 };
                using (var unitOfWork = new UnitOfWork())
                {
                    new InspectorateDAO(unitOfWork).Save(other);
                    new IS.DaldeNia.DAL.AdministrativeViolation.ConsiderDAO(unitOfWork).Save(new Consider { FulText = "чужая", Inspectorate = other });
                }
                var list = new ConsiderDataViewModel(DataFormExecuteType.None, view);
                list.SelectedItem = Rows(list).Single(x => x.FulText == "чужая");
                // Asking to edit that row must record the refusal message in the view.
                list.EditCommand.Execute(null);
                Assert.Contains("Редактирование записей других инспекций запрещено!", view.Messages);
            }
        }

        [Fact]
        public void ExplanationsAreKept()
        {
            using (var data = new TestData())
            {
                var view = new TestView<Explanation>();
                AddEditDelete<Explanation>(data, (t, x) => new ExplanationEditViewModel(t, x, view),
                    () => new ExplanationDataViewModel(DataFormExecuteType.None, view), (x, s) => x.FullText = s, x => x.FullText);
            }
        }

        [Fact]
        public void ViolationTemplatesAreKeptWithTheirArticleAndNormFlag()
        {
            using (var data = new TestData())
            {
                var view = new TestView<ViolationTemplate>();
                var add = new ViolationTemplateEditViewModel(ExecuteType.Add, null, view);
                // The first offered article is picked and HasNorm is set through the view model;
                // after reloading, HasNorm true must be stored as HasNormFact 1 and the article
                // must be linked.
                add.SelectedArticleViolations = add.ListArticleViolations.First();
                add.HasNorm = true;
                add.Model.Name = "шаблон";
                add.Model.Template = "Нарушено {0}";
                Save(add);
                data.Reopen();
                var saved = Rows(new ViolationTemplateDataViewModel(DataFormExecuteType.None, view)).Single(x => x.Name == "шаблон");
                Assert.Equal(1, saved.HasNormFact);
                Assert.NotNull(saved.ArticleViolations);

                // The same view then serves the generic round trip, with Name as the marker field.
                AddEditDelete<ViolationTemplate>(data, (t, x) => new ViolationTemplateEditViewModel(t, x, view),
                    () => new ViolationTemplateDataViewModel(DataFormExecuteType.None, view), (x, s) => x.Name = s, x => x.Name);
            }
        }

        [Fact]
        public void EstablishedTemplatesAreKept()
        {
            using (var data = new TestData())
            {
                var view = new TestView<EstablishedTemplate>();
                AddEditDelete<EstablishedTemplate>(data, (t, x) => new EstablishedTemplateEditViewModel(t, x, view),
                    () => new EstablishedTemplateDataViewModel(DataFormExecuteType.None, view), (x, s) => x.Name = s, x => x.Name);
            }
        }

        [Fact]
        public void RaidEventTypesAreEditedByTheMainInspectorateWhenCentralized()
        {
            using (var data = new TestData())
            {
                var view = new TestView<WorkOnLineRaidEventType>();
                var list = new EventTypeDataViewModel(DataFormExecuteType.None, view);
                // AddCommand must be among the commands of the list's bars, so adding is offered
                // with the test data's settings.
                Assert.Contains(list.AddCommand, list.Bars.SelectMany(b => b.Commands));

                AddEditDelete<WorkOnLineRaidEventType>(data, (t, x) => new EventTypeEditViewModel(t, x, view),
                    () => new EventTypeDataViewModel(DataFormExecuteType.None, view), (x, s) => x.Name = s, x => x.Name);
            }
        }

        [Fact]
        public void DispatchMethodWithoutTitleAndMethodIsRefused()
        {
            using (var data = new TestData())
            {
                var form = new TestEditForm<AdministrativeAdmonishmentDispatchMethod>();
                var view = new TestView<AdministrativeAdmonishmentDispatchMethod>();
                // The edit model takes the TestEditForm and a null fourth argument; saving it with
                // nothing filled must record one message naming both missing fields.
                var empty = new AdmonishmentDispatchMethodEditViewModel(ExecuteType.Add, null, form, null);
                Save(empty);
                Assert.Contains("Не заполнено значение полей: заголовок, метод", form.Messages);
                // An empty list afterwards shows the refused save wrote nothing.
                Assert.Empty(Rows(new AdmonishmentDispatchMethodDataViewModel(DataFormExecuteType.None, view, null)));

                // fill sets Title to the marker and Method to a fixed text, so both required
                // fields are filled and only Title tells the rows apart.
                AddEditDelete<AdministrativeAdmonishmentDispatchMethod>(data, (t, x) => new AdmonishmentDispatchMethodEditViewModel(t, x, form, null),
                    () => new AdmonishmentDispatchMethodDataViewModel(DataFormExecuteType.None, view, null),
                    (x, s) => { x.Title = s; x.Method = "почтой"; }, x => x.Title);
            }
        }

        [Fact]
        public void StatementTemplateWithoutStatementIsRefused()
        {
            using (var data = new TestData())
            {
                var form = new TestEditForm<AdministrativeAdmonishmentStatementTemplate>();
                var view = new TestView<AdministrativeAdmonishmentStatementTemplate>();
                var untitled = new AdmonishmentStatementEditViewModel(ExecuteType.Add, null, form, null);
                // Only Title is filled, so the save is refused for the missing statement text
                // alone.
                untitled.Model.Title = "заголовок";
                Save(untitled);
                Assert.Contains("Не заполнено значение полей: Формулировка", form.Messages);

                // fill supplies Title and Statement, so the round trip passes the same check.
                AddEditDelete<AdministrativeAdmonishmentStatementTemplate>(data, (t, x) => new AdmonishmentStatementEditViewModel(t, x, form, null),
                    () => new AdmonishmentStatementDataViewModel(DataFormExecuteType.None, view, null),
                    (x, s) => { x.Title = s; x.Statement = "Предостерегаю"; }, x => x.Title);
            }
        }
    }
}
