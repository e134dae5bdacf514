/*
 * Keeps the list of photocopy files for one record and manages them on disk. Folder builds the
 * record's directory from the configured root, the document type and the record Id. Refresh lists
 * that directory in name order and then appends paths added while the record Id was still 0.
 * AddFile either remembers such paths or copies the file at once, and SaveImages copies the
 * remembered ones once CurrentObjectId has been set. Each change ends with Refresh, which raises
 * PropertyChanged for Files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Фотокопии документа записи: файлы в папке фотокопий (appSettings "PhotocopyFolder", по умолчанию "photocopy")
    /// в подпапке вида документа и Id записи.
    /// </summary>
    public class ImageControlViewModel : INotifyPropertyChanged
    {
        /// <summary> Фотокопии не используются: элемент отключён. </summary>
        public ImageControlViewModel(bool isDisabled)
        {
            // Refresh is not called here, so Files stays empty and DocumentType stays null.
            IsDisabled = isDisabled;
            IsReadOnly = true;
            Files = new List<string>();
        }

        public ImageControlViewModel(string documentType, long objectId, bool isReadOnly, object tag = null)
        {
            DocumentType = documentType;
            CurrentObjectId = objectId;
            IsReadOnly = isReadOnly;
            Tag = tag;
            // Refresh reads Folder, so DocumentType and CurrentObjectId must be assigned before
            // this call.
            Refresh();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsDisabled { get; private set; }

        public bool IsReadOnly { get; set; }

        public string DocumentType { get; private set; }

        public object Tag { get; private set; }

        /// <summary> Id записи (у новой записи 0, до её сохранения). </summary>
        public long CurrentObjectId { get; set; }

        /// <summary> Файлы, добавленные, пока запись не сохранена. </summary>
        private readonly List<string> _pending = new List<string>();

        public List<string> Files { get; private set; }

        public string Folder
        {
            get
            {
                var root = ConfigurationManager.AppSettings["PhotocopyFolder"];
                if (string.IsNullOrWhiteSpace(root)) root = "photocopy";
                if (!Path.IsPathRooted(root)) root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root);
                // Example: a relative root "photocopy", type "passport" and Id 42 give <base
                // directory>\photocopy\passport\42. A null DocumentType uses "document" instead.
                return Path.Combine(root, DocumentType ?? "document", CurrentObjectId.ToString());
            }
        }

        public void Refresh()
        {
            // Files is replaced by a new list each time, so code holding the old list does not see
            // later changes. A disabled control, a record with Id 0 or a missing folder all give
            // an empty start list.
            Files = IsDisabled || CurrentObjectId == 0 || !Directory.Exists(Folder) ? new List<string>() : Directory.GetFiles(Folder).OrderBy(f => f).ToList();
            if (_pending != null)
                Files.AddRange(_pending);
            // Only "Files" is announced; changes to the other properties raise nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Files"));
        }

        /// <summary> Прикрепляет копию файла. </summary>
        public void AddFile(string path)
        {
            if (IsDisabled || IsReadOnly) return;
            // An unsaved record has no folder yet, so the path is kept and shown in Files as the
            // original source path until SaveImages copies it.
            if (CurrentObjectId == 0)
                _pending.Add(path);
            else
                Copy(path);
            Refresh();
        }

        /// <summary> Сохраняет добавленные до сохранения записи файлы в папку записи CurrentObjectId. </summary>
        public void SaveImages()
        {
            if (IsDisabled || CurrentObjectId == 0) return;
            // Remembered sources that no longer exist are skipped, and they are still dropped from
            // the pending list below.
            foreach (var path in _pending.Where(File.Exists))
                Copy(path);
            _pending.Clear();
            Refresh();
        }

        private void Copy(string path)
        {
            Directory.CreateDirectory(Folder);
            // The copy keeps the source file name and overwrites a file of the same name already
            // in the folder.
            File.Copy(path, Path.Combine(Folder, Path.GetFileName(path)), true);
        }

        public void DeleteFile(string path)
        {
            if (IsDisabled || IsReadOnly) return;
            // A remembered path is only forgotten and the source file is left alone. Any other
            // path, such as one listed from Folder, is deleted from disk.
            if (_pending.Remove(path)) { Refresh(); return; }
            if (File.Exists(path)) File.Delete(path);
            Refresh();
        }
    }
}
