/*
 * Keeps every entity row in process memory as a JSON object, grouped by the root type of its
 * hierarchy and keyed by id, and persists the whole set as one JSON file. Open loads either the
 * data file or the seed file and bumps Version. Commit and SetFields change rows, bump Version
 * again and rewrite the file. Units of work compare Version with what they last saw to decide when
 * to reload. All of this shares the Sync lock, which units of work also take while they read
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Хранилище данных в памяти процесса: строки каждого типа сущностей (по корневому типу иерархии),
    /// ссылки хранятся как id связанных строк. Всё хранилище пишется в один файл JSON:
    /// { "ИмяТипа": [ { "Id": 1, "Свойство": значение, "Ссылка": idСвязанной, "$type": "Подтип" }, ... ], ... }.
    /// </summary>
    public static class Store
    {
        /// <summary>
        /// Public members take this lock. The internal helpers Table, Exists and AllTables take
        /// none, and the shown callers already hold it when they use them.
        /// </summary>
        internal static readonly object Sync = new object();
        /// <summary>
        /// Root entity type, then id, then row. Subtypes share their root's table, so an id is
        /// unique across a whole hierarchy.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<long, JObject>> Tables = new Dictionary<Type, Dictionary<long, JObject>>();
        /// <summary>
        /// Highest id loaded or issued per root type. It stops NextId from reusing an id: with ids
        /// 1 to 5 and row 5 deleted, the table maximum is 4 but this stays 5, so the next id is 6.
        /// </summary>
        private static readonly Dictionary<Type, long> LastIds = new Dictionary<Type, long>();
        /// <summary>
        /// Built lazily by TypesByName. ResolveType clears it to force a rescan.
        /// </summary>
        private static Dictionary<string, Type> _typesByName;

        public static string DataFile { get; private set; }
        public static bool IsOpen { get; private set; }
        /// <summary>Растёт при каждой записи изменений; единицы работы по нему догружают новые строки.</summary>
        internal static long Version { get; private set; }

        /// <summary>Открывает хранилище по ключам App.config DataFile и SeedFile.</summary>
        public static void Open()
        {
            // Relative defaults are resolved against the application base directory by FullPath.
            Open(ConfigurationManager.AppSettings["DataFile"] ?? "data/daldenia.json",
                 ConfigurationManager.AppSettings["SeedFile"] ?? "seed.json");
        }

        /// <summary>Загружает файл данных, а если его нет - начальные данные; дальше каждое сохранение пишет файл данных.</summary>
        public static void Open(string dataFile, string seedFile)
        {
            // Reopening discards all rows in memory. If the data file exists, the seed is ignored.
            // If neither file exists, the store opens empty.
            lock (Sync)
            {
                DataFile = FullPath(dataFile);
                var seed = string.IsNullOrEmpty(seedFile) ? null : FullPath(seedFile);
                Tables.Clear();
                LastIds.Clear();
                // Load throws on malformed JSON or an unknown type name. When it does, IsOpen and
                // Version are not changed by this call.
                if (File.Exists(DataFile)) Load(File.ReadAllText(DataFile, Encoding.UTF8));
                else if (seed != null && File.Exists(seed)) Load(File.ReadAllText(seed, Encoding.UTF8));
                IsOpen = true;
                // Bumping Version makes every unit of work reload on its next query.
                Version++;
            }
        }

        internal static void EnsureOpen()
        {
            // Any first use through a unit of work opens the store with the App.config settings.
            if (!IsOpen) Open();
        }

        private static string FullPath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        #region Типы

        /// <summary>
        /// Scans every loaded assembly for entity types. Assemblies that fail to load partly
        /// contribute their loadable types, and assemblies that fail otherwise are skipped. Each
        /// type is keyed by its full name. A short name is added only when exactly one entity type
        /// has it, so two entities both named Document are reachable only by full name.
        /// </summary>
        private static Dictionary<string, Type> TypesByName
        {
            get
            {
                if (_typesByName != null) return _typesByName;
                var all = new List<Type>();
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    catch { continue; }
                    all.AddRange(types.Where(EntityMeta.IsEntity));
                }
                var map = new Dictionary<string, Type>();
                foreach (var t in all) map[t.FullName] = t;
                foreach (var g in all.GroupBy(x => x.Name).Where(g => g.Count() == 1)) map[g.Key] = g.First();
                return _typesByName = map;
            }
        }

        internal static Type ResolveType(string name)
        {
            Type t;
            if (TypesByName.TryGetValue(name, out t)) return t;
            // The cache may predate assemblies loaded later, so it is rebuilt once before an
            // unknown name is treated as an error.
            _typesByName = null;
            if (TypesByName.TryGetValue(name, out t)) return t;
            throw new InvalidDataException("Неизвестный тип сущности в файле данных: " + name);
        }

        internal static string TypeName(Type t)
        {
            Type found;
            // Short names are written only when they resolve back to this exact type, which keeps
            // file keys readable while ResolveType can still map them back.
            return TypesByName.TryGetValue(t.Name, out found) && found == t ? t.Name : t.FullName;
        }

        #endregion

        #region Чтение и запись файла

        /// <summary>
        /// Each top-level property names a type, and its rows go into the root type's table. A
        /// later row with the same id replaces an earlier one.
        /// </summary>
        private static void Load(string json)
        {
            var root = JObject.Parse(json);
            foreach (var table in root.Properties())
            {
                var type = ResolveType(table.Name);
                var rootType = EntityMeta.RootOf(type);
                foreach (var row in table.Value.Children<JObject>())
                {
                    var r = (JObject)row.DeepClone();
                    // A row listed under a subtype but lacking $type gets one, so units of work
                    // still create the subtype when they build the object.
                    if (type != rootType && r["$type"] == null) r["$type"] = TypeName(type);
                    var id = (long)r["Id"];
                    Table(rootType)[id] = r;
                    if (id > LastId(rootType)) LastIds[rootType] = id;
                }
            }
        }

        /// <summary>Записывает всё хранилище в файл данных.</summary>
        public static void Save()
        {
            // Tables are ordered by type name and rows by id, so unchanged data gives the same
            // file. Before any Open, DataFile is null and nothing is written.
            lock (Sync)
            {
                if (DataFile == null) return;
                var root = new JObject();
                foreach (var t in Tables.OrderBy(x => x.Key.Name))
                    root[TypeName(t.Key)] = new JArray(t.Value.OrderBy(x => x.Key).Select(x => x.Value.DeepClone()));
                var dir = Path.GetDirectoryName(DataFile);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                var tmp = DataFile + ".tmp";
                // The content goes to a .tmp file first and then replaces the data file. It is
                // written as UTF-8 without a byte order mark.
                File.WriteAllText(tmp, root.ToString(Formatting.Indented), new UTF8Encoding(false));
                if (File.Exists(DataFile)) File.Delete(DataFile);
                File.Move(tmp, DataFile);
            }
        }

        #endregion

        #region Строки

        /// <summary>
        /// Creates an empty table on first access. Any type looked up this way is then written by
        /// Save as an empty array.
        /// </summary>
        internal static Dictionary<long, JObject> Table(Type rootType)
        {
            Dictionary<long, JObject> t;
            if (!Tables.TryGetValue(rootType, out t)) Tables[rootType] = t = new Dictionary<long, JObject>();
            return t;
        }

        internal static IEnumerable<KeyValuePair<Type, Dictionary<long, JObject>>> AllTables
        {
            // Only the outer list is copied, so callers can iterate while Table adds types. The
            // row dictionaries are still the live ones.
            get { return Tables.ToList(); }
        }

        /// <summary>Значение поля строки хранилища (в том числе поля, которого нет среди свойств сущности).</summary>
        public static JToken Field(DomainObject entity, string name)
        {
            // Returns the row's own token, not a copy. The result is null for a null entity, for
            // an entity with no stored row yet (not saved), and for a missing field.
            lock (Sync)
            {
                JObject row;
                if (entity == null || !Table(EntityMeta.RootOf(entity.GetType())).TryGetValue(entity.Id, out row)) return null;
                return row[name];
            }
        }

        public static long? LongField(DomainObject entity, string name)
        {
            // Works from the token's text, so the number 3 and the string "3" both give 3. Missing
            // fields, JSON null and unparsable text such as "abc" give null.
            var t = Field(entity, name);
            if (t == null || t.Type == JTokenType.Null) return null;
            long v;
            return long.TryParse(t.ToString(), out v) ? v : (long?)null;
        }

        /// <summary>Записывает поля строки сохранённой сущности (поля, которых нет среди её свойств) и файл данных.</summary>
        public static void SetFields(DomainObject entity, IDictionary<string, object> values)
        {
            lock (Sync)
            {
                JObject row;
                if (entity == null || !Table(EntityMeta.RootOf(entity.GetType())).TryGetValue(entity.Id, out row)) return;
                // Has no effect until the entity's row exists, so it only works after SaveChanges.
                // Values go through JToken.FromObject with the default serializer, not the units'
                // serializer.
                foreach (var v in values) row[v.Key] = v.Value == null ? JValue.CreateNull() : JToken.FromObject(v.Value);
                Version++;
                Save();
            }
        }

        /// <summary>
        /// Unlike Table, this does not create a missing table.
        /// </summary>
        internal static bool Exists(Type rootType, long id)
        {
            Dictionary<long, JObject> t;
            return Tables.TryGetValue(rootType, out t) && t.ContainsKey(id);
        }

        private static long LastId(Type rootType)
        {
            long v;
            return LastIds.TryGetValue(rootType, out v) ? v : 0;
        }

        /// <summary>Следующий свободный id для строк данного типа.</summary>
        public static long NextId(Type entityType)
        {
            // Takes the larger of the recorded maximum and the current maximum key, then records
            // the result. Two calls before a commit therefore get different ids. With a recorded 7
            // and keys up to 9, the result is 10.
            lock (Sync)
            {
                var rootType = EntityMeta.RootOf(entityType);
                var id = Math.Max(LastId(rootType), Table(rootType).Keys.DefaultIfEmpty(0).Max()) + 1;
                LastIds[rootType] = id;
                return id;
            }
        }

        /// <summary>Принимает изменения единицы работы: изменённые свойства, новые и удалённые строки; пишет файл.</summary>
        internal static void Commit(IList<Tuple<Type, long, JObject>> changed, IList<Tuple<Type, long, JObject>> added, IList<Tuple<Type, long>> deleted)
        {
            // Changed rows are merged property by property, so edits to different fields of one
            // row from two units of work both survive. Added rows replace any row with the same
            // id. Deletions run last. Each commit rewrites the whole file.
            lock (Sync)
            {
                foreach (var c in changed)
                {
                    JObject row;
                    // A row deleted meanwhile by another unit of work is not recreated by a change
                    // to it.
                    if (!Table(c.Item1).TryGetValue(c.Item2, out row)) continue;
                    foreach (var p in c.Item3.Properties()) row[p.Name] = p.Value.DeepClone();
                }
                foreach (var a in added)
                {
                    Table(a.Item1)[a.Item2] = (JObject)a.Item3.DeepClone();
                    if (a.Item2 > LastId(a.Item1)) LastIds[a.Item1] = a.Item2;
                }
                foreach (var d in deleted) Table(d.Item1).Remove(d.Item2);
                Version++;
                Save();
            }
        }

        #endregion
    }
}
