/*
 * Gives each test an isolated store. A new temporary folder is created for each instance, and a
 * data file inside it is opened together with seed.json from the test output folder. Current is
 * set up again after every open, and Dispose removes the folder. TestView records every message
 * shown through it and returns a preset answer, so view models run without dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

// Хранилище и текущий пользователь статические: тесты идут по одному.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IS.DaldeNia.Tests
{
    /// <summary> Хранилище на копии начальных данных во временной папке; Reopen перечитывает файл данных, как новый запуск. </summary>
    public sealed class TestData : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the folders of successive tests apart.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "daldenia-tests-" + Guid.NewGuid().ToString("N"));

        public TestData()
        {
            Directory.CreateDirectory(_folder);
            Reopen();
        }

        public string DataFile { get { return Path.Combine(_folder, "data.json"); } }

        public void Reopen()
        {
            // The first call comes from the constructor, when the folder holds no data file yet.
            Store.Open(DataFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            // Current is initialised again with the same arguments after every open.
            Current.Init(1, 1, 27);
        }

        public void Dispose()
        {
            // An IOException during deletion is swallowed, so a file that is still locked does not
            // fail the test.
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }

    /// <summary> Представление, которое запоминает сообщения и отвечает заданным ответом. </summary>
    public class TestView<T> : IDataView<T>, IEditView
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Defaults to Yes, so confirmation prompts are accepted unless a test changes it.
        /// </summary>
        public MessageBoxResult Answer = MessageBoxResult.Yes;

        public IExecutableForm<T> EditForm { get; set; }

        public MessageBoxResult ShowMessage(string text, MessageBoxButton button, MessageBoxImage image)
        {
            Messages.Add(text);
            return Answer;
        }

        public MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            // The caption is dropped, and both overloads record into the same Messages list.
            return ShowMessage(text, button, image);
        }

        public void SetWaitCursor()
        {
        }

        public void SetDefaultCursor()
        {
        }
    }
}
