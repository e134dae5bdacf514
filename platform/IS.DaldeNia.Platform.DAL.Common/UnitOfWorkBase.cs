/*
 * Turns store rows into a private graph of DomainObject instances: one instance per root type and
 * id, with references and collections wired to each other. Each object keeps a flattened JSON
 * snapshot. Sync, called by DbSet, Find, Remove and SaveChanges, reloads whenever Store.Version
 * has moved since the last look. Callers change objects directly and queue new or deleted ones
 * with Add and Remove. SaveChanges finds new reachable objects, reconciles inverse collections,
 * foreign keys and references, diffs each object against its snapshot, and hands only the
 * differences to Store.Commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using IS.DaldeNia.Platform.Core.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Единица работы над хранилищем: своя копия строк в виде объектов (карта идентичности),
    /// отслеживание изменений и запись их в хранилище по SaveChanges.
    /// </summary>
    public class UnitOfWorkBase : IDisposable
    {
        /// <summary>
        /// Snapshot and pending-add lookups must match the exact instance, whatever Equals
        /// DomainObject may define.
        /// </summary>
        private sealed class RefEq : IEqualityComparer<object>
        {
            public static readonly RefEq Instance = new RefEq();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }

        /// <summary>
        /// Used only to convert scalar property values to and from JSON. Reference loops are
        /// ignored rather than failing.
        /// </summary>
        private static readonly JsonSerializer Json = JsonSerializer.Create(new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            DateTimeZoneHandling = DateTimeZoneHandling.Unspecified
        });

        /// <summary>
        /// Identity map from root type to id to the single instance for that row in this unit.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<long, DomainObject>> _map = new Dictionary<Type, Dictionary<long, DomainObject>>();
        /// <summary>
        /// Last flattened state of each object. SaveChanges diffs against it, and IsStale uses it
        /// to detect local edits.
        /// </summary>
        private readonly Dictionary<object, JObject> _orig = new Dictionary<object, JObject>(RefEq.Instance);
        /// <summary>
        /// Contents of each inverse collection at snapshot time. SaveChanges uses them to clear the
        /// back-reference of items removed since then.
        /// </summary>
        private readonly Dictionary<object, Dictionary<string, List<DomainObject>>> _origColl = new Dictionary<object, Dictionary<string, List<DomainObject>>>(RefEq.Instance);
        /// <summary>
        /// New objects waiting for SaveChanges. They are not in the identity map, so DbSet and Find
        /// do not return them.
        /// </summary>
        private readonly List<DomainObject> _added = new List<DomainObject>();
        /// <summary>
        /// Keys of rows waiting for deletion. These rows are already hidden from DbSet and Find.
        /// </summary>
        private readonly HashSet<Tuple<Type, long>> _deleted = new HashSet<Tuple<Type, long>>();
        /// <summary>
        /// Set to -1 so that the first Sync, and the first Sync after Detach, always scans the
        /// store.
        /// </summary>
        private long _seenVersion = -1;

        public UnitOfWorkBase() : this(true)
        {
        }

        /// <param name="lazyLoading">Признак отложенной загрузки связей (связи здесь всегда загружены).</param>
        public UnitOfWorkBase(bool lazyLoading)
        {
            // Only stored here, since links are always loaded.
            LazyLoading = lazyLoading;
        }

        public bool LazyLoading { get; private set; }

        #region Запросы

        /// <summary>Строки сущностей типа T (и его подтипов) этой единицы работы.</summary>
        public IQueryable<T> DbSet<T>() where T : class
        {
            // Non-entity types are treated as views. Entity results are a materialized list sorted
            // by id, so the query runs in memory. The list includes subtypes and leaves out rows
            // pending deletion.
            if (!EntityMeta.IsEntity(typeof(T))) return ViewRows<T>();
            Sync();
            return _map.Values.SelectMany(x => x.Values).OfType<T>()
                .Where(x => !IsDeleted((DomainObject)(object)x))
                .OrderBy(x => ((DomainObject)(object)x).Id)
                .ToList().AsQueryable();
        }

        /// <summary>Строки представления T (XxxView), построенные его DAO (наследником BaseViewDAO&lt;T&gt;).</summary>
        private IQueryable<T> ViewRows<T>() where T : class
        {
            // Uses the first non-abstract BaseViewDAO<T> subclass found in any loaded assembly and
            // builds it with a constructor taking this unit of work. With no such class, the
            // result is empty.
            var daoType = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); }
                })
                .FirstOrDefault(x => !x.IsAbstract && typeof(BaseViewDAO<T>).IsAssignableFrom(x));
            if (daoType == null) return Enumerable.Empty<T>().AsQueryable();
            var dao = (BaseViewDAO<T>)Activator.CreateInstance(daoType, this);
            return dao.GetAll().AsQueryable();
        }

        /// <summary>Отслеживаемая строка по id или null.</summary>
        public T Find<T>(long id) where T : DomainObject
        {
            Sync();
            // The lookup is by root type, so Find<Sub>(id) returns null when that id belongs to a
            // different subtype.
            var o = Lookup(EntityMeta.RootOf(typeof(T)), id) as T;
            return o != null && !IsDeleted(o) ? o : null;
        }

        private bool IsDeleted(DomainObject o)
        {
            // The Count check avoids building a key when nothing is pending deletion.
            return _deleted.Count > 0 && _deleted.Contains(Key(o));
        }

        private static Tuple<Type, long> Key(DomainObject o)
        {
            // The key uses the root type to match Store tables and the identity map.
            return Tuple.Create(EntityMeta.RootOf(o.GetType()), o.Id);
        }

        private DomainObject Lookup(Type root, long id)
        {
            Dictionary<long, DomainObject> t;
            DomainObject o;
            return _map.TryGetValue(root, out t) && t.TryGetValue(id, out o) ? o : null;
        }

        private Dictionary<long, DomainObject> MapTable(Type root)
        {
            Dictionary<long, DomainObject> t;
            if (!_map.TryGetValue(root, out t)) _map[root] = t = new Dictionary<long, DomainObject>();
            return t;
        }

        private bool IsTracked(DomainObject o)
        {
            // A different instance carrying a tracked id does not count as tracked.
            return ReferenceEquals(Lookup(EntityMeta.RootOf(o.GetType()), o.Id), o);
        }

        #endregion

        #region Загрузка из хранилища

        /// <summary>Догружает строки хранилища, которых ещё нет в этой единице работы, перечитывает свои строки без своих изменений, изменённые в хранилище, и забывает строки, удалённые из него.</summary>
        private void Sync()
        {
            // Works under the store lock. For each table it rereads held objects that changed in
            // the store without local edits, creates objects for new rows, and drops objects whose
            // rows are gone. Only after all tables are loaded are new and reread objects linked,
            // then registered in inverse collections, then snapshotted. Links can point to rows in
            // any table, and the snapshot must include the inverse collections.
            lock (Store.Sync)
            {
                Store.EnsureOpen();
                if (_seenVersion == Store.Version) return;
                var fresh = new List<KeyValuePair<DomainObject, JObject>>();
                foreach (var table in Store.AllTables)
                {
                    var mt = MapTable(table.Key);
                    foreach (var row in table.Value)
                    {
                        DomainObject held;
                        // Objects with unsaved local edits are kept as they are. Their values win
                        // at the next SaveChanges.
                        if (mt.TryGetValue(row.Key, out held) && IsStale(held, row.Value))
                        {
                            Reread(held, row.Value);
                            fresh.Add(new KeyValuePair<DomainObject, JObject>(held, row.Value));
                        }
                        // Existing objects are never recreated, and rows pending deletion are
                        // never loaded again.
                        if (held != null || _deleted.Contains(Tuple.Create(table.Key, row.Key))) continue;
                        // The $type field picks the subtype. An unknown name makes ResolveType
                        // throw.
                        var type = row.Value["$type"] != null ? Store.ResolveType((string)row.Value["$type"]) : table.Key;
                        // The true argument also allows non-public constructors.
                        var o = (DomainObject)Activator.CreateInstance(type, true);
                        o.Id = row.Key;
                        SetScalars(o, row.Value);
                        mt[row.Key] = o;
                        fresh.Add(new KeyValuePair<DomainObject, JObject>(o, row.Value));
                    }
                    foreach (var gone in mt.Where(x => !table.Value.ContainsKey(x.Key)).ToList())
                    {
                        // строка удалена в хранилище другой единицей работы
                        mt.Remove(gone.Key);
                        _orig.Remove(gone.Value);
                        _origColl.Remove(gone.Value);
                        // With keepSnapshot true, owners' snapshots follow the removal, so
                        // SaveChanges does not write it back as a local edit.
                        RemoveFromCollections(gone.Value, true);
                    }
                }
                foreach (var f in fresh) Link(f.Key, f.Value);
                foreach (var f in fresh) FixInverse(f.Key);
                foreach (var f in fresh) Snapshot(f.Key);
                _seenVersion = Store.Version;
            }
        }

        /// <summary>Строка хранилища разошлась со снимком объекта, а своих изменений у объекта нет.</summary>
        private bool IsStale(DomainObject o, JObject row)
        {
            JObject orig;
            // Store fields that are absent from the snapshot are ignored, so extra fields written
            // by SetFields never force a reread. The object is stale only if it still equals its
            // snapshot. For example, with snapshot Name "A" and store "B", an object still holding
            // "A" is reread, while an object edited to "C" is kept.
            if (!_orig.TryGetValue(o, out orig) || row.Properties().All(p => orig[p.Name] == null || JToken.DeepEquals(orig[p.Name], p.Value))) return false;
            return JToken.DeepEquals(Flatten(o), orig);
        }

        /// <summary>Объект выходит из списков прежних владельцев и своих списков; Link и FixInverse свяжут его заново.</summary>
        private static void Reread(DomainObject o, JObject row)
        {
            // Drops the object from the inverse collection of each old reference target and
            // empties its own id-based collections. Link and FixInverse then rebuild both from the
            // new row.
            var meta = EntityMeta.Of(o.GetType());
            foreach (var r in meta.Refs)
            {
                var old = r.Prop.GetValue(o, null) as DomainObject;
                var c = old == null ? null : InverseColl(old.GetType(), r);
                if (c != null) EntityMeta.RemoveFrom(c.Prop.GetValue(old, null), o);
            }
            foreach (var c in meta.Colls.Where(x => x.Inverse == null))
            {
                var coll = c.Prop.GetValue(o, null);
                foreach (var i in EntityMeta.Items(coll)) EntityMeta.RemoveFrom(coll, i);
            }
            SetScalars(o, row);
        }

        /// <summary>
        /// Properties missing from the row keep their current value. Id comes from the row key, not
        /// from the row.
        /// </summary>
        private static void SetScalars(DomainObject o, JObject row)
        {
            foreach (var p in EntityMeta.Of(o.GetType()).Scalars)
            {
                if (p.Name == "Id") continue;
                var tok = row[p.Name];
                if (tok == null) continue;
                try
                {
                    // When conversion fails, a reread object keeps its previous value.
                    p.SetValue(o, tok.Type == JTokenType.Null ? null : tok.ToObject(p.PropertyType, Json), null);
                }
                catch (Exception)
                {
                    // значение не подходит к свойству - остаётся значение по умолчанию
                }
            }
        }

        /// <summary>
        /// Accepts JSON integers and integer text: "15" gives 15. Text such as "x", and numbers
        /// with a fraction such as 1.5, give null.
        /// </summary>
        private static long? IdOf(JToken tok)
        {
            if (tok == null || tok.Type == JTokenType.Null) return null;
            if (tok.Type == JTokenType.Integer) return (long)tok;
            long v;
            return long.TryParse(tok.ToString(), out v) ? v : (long?)null;
        }

        private void Link(DomainObject o, JObject row)
        {
            var meta = EntityMeta.Of(o.GetType());
            foreach (var r in meta.Refs)
            {
                // The id is taken from the navigation field and, failing that, from the foreign
                // key field. A target is used only if it is in the identity map and of a
                // compatible type. Otherwise the reference is null.
                var id = IdOf(row[r.Prop.Name]) ?? (r.Fk != null ? IdOf(row[r.Fk.Name]) : null);
                var target = id.HasValue ? Lookup(EntityMeta.RootOf(r.Prop.PropertyType), id.Value) : null;
                if (target != null && !r.Prop.PropertyType.IsInstanceOfType(target)) target = null;
                r.Prop.SetValue(o, target, null);
                // The foreign key property is filled only when the row has no foreign key field,
                // so a stored foreign key is never overwritten here.
                if (r.Fk != null && row[r.Fk.Name] == null && id.HasValue) SetFk(o, r, id);
            }
            foreach (var c in meta.Colls)
            {
                var coll = EntityMeta.GetCollection(o, c, true);
                // Inverse collections are filled by FixInverse from the children's references, not
                // from the row.
                if (c.Inverse != null) continue;
                var ids = row[c.Prop.Name] as JArray;
                if (ids == null || coll == null) continue;
                foreach (var t in ids)
                {
                    var id = IdOf(t);
                    var target = id.HasValue ? Lookup(EntityMeta.RootOf(c.ItemType), id.Value) : null;
                    // Ids that are unknown or of the wrong type are skipped silently.
                    if (target != null && c.ItemType.IsInstanceOfType(target)) EntityMeta.AddTo(coll, target);
                }
            }
        }

        private static void SetFk(DomainObject o, EntityMeta.RefNav r, long? id)
        {
            // Converts to the key's own type, for example a long id 5 into an int? foreign key.
            // Null is ignored for non-nullable keys.
            var t = Nullable.GetUnderlyingType(r.Fk.PropertyType) ?? r.Fk.PropertyType;
            if (id == null && Nullable.GetUnderlyingType(r.Fk.PropertyType) == null) return;
            r.Fk.SetValue(o, id == null ? null : Convert.ChangeType(id.Value, t), null);
        }

        private static long? GetFk(DomainObject o, EntityMeta.RefNav r)
        {
            var v = r.Fk.GetValue(o, null);
            return v == null ? (long?)null : Convert.ToInt64(v);
        }

        private static EntityMeta.CollNav InverseColl(Type ownerType, EntityMeta.RefNav r)
        {
            // Finds the owner-side collection whose Inverse is this exact reference property,
            // matched by name and declaring type.
            return EntityMeta.Of(ownerType).Colls.FirstOrDefault(c => c.Inverse != null && c.Inverse.Name == r.Prop.Name
                                                                    && c.Inverse.DeclaringType == r.Prop.DeclaringType);
        }

        /// <summary>Вносит объект в коллекции тех, на кого он ссылается (обратные стороны связей).</summary>
        private void FixInverse(DomainObject o)
        {
            // Adds the object to each referenced owner's inverse collection, skipping duplicates.
            foreach (var r in EntityMeta.Of(o.GetType()).Refs)
            {
                var target = r.Prop.GetValue(o, null) as DomainObject;
                if (target == null) continue;
                var c = InverseColl(target.GetType(), r);
                if (c == null)
                {
                    // связь один к одному (A.B и B.A по именам типов): B получает ссылку на своего A
                    var back = r.Prop.Name == target.GetType().Name
                        ? EntityMeta.Of(target.GetType()).Refs.FirstOrDefault(x => x.Prop.Name == o.GetType().Name && x.Prop.PropertyType.IsInstanceOfType(o))
                        : null;
                    // An existing back-reference is never replaced.
                    if (back != null && back.Prop.GetValue(target, null) == null) back.Prop.SetValue(target, o, null);
                    continue;
                }
                var coll = EntityMeta.GetCollection(target, c, true);
                if (EntityMeta.Contains(coll, o)) continue;
                EntityMeta.AddTo(coll, o);
                Dictionary<string, List<DomainObject>> oc;
                if (_origColl.TryGetValue(target, out oc))
                {
                    List<DomainObject> l;
                    // The owner's snapshot list gets the object too, so the addition is not
                    // treated as a local edit.
                    if (oc.TryGetValue(c.Prop.Name, out l)) l.Add(o);
                }
            }
        }

        private void Snapshot(DomainObject o)
        {
            // The flattened form plus copies of the inverse collections, taken together, are the
            // baseline for the next diff.
            _orig[o] = Flatten(o);
            var oc = new Dictionary<string, List<DomainObject>>();
            foreach (var c in EntityMeta.Of(o.GetType()).Colls.Where(x => x.Inverse != null))
                oc[c.Prop.Name] = EntityMeta.Items(c.Prop.GetValue(o, null)).ToList();
            _origColl[o] = oc;
        }

        private static JObject Flatten(DomainObject o)
        {
            var meta = EntityMeta.Of(o.GetType());
            var row = new JObject();
            // The row has the same shape as in Store. $type is written only for subtypes.
            if (meta.Type != meta.Root) row["$type"] = Store.TypeName(meta.Type);
            row["Id"] = o.Id;
            foreach (var p in meta.Scalars)
            {
                if (p.Name == "Id") continue;
                try
                {
                    var v = p.GetValue(o, null);
                    row[p.Name] = v == null ? JValue.CreateNull() : JToken.FromObject(v, Json);
                }
                catch (Exception)
                {
                    // свойство не читается или не пишется в JSON - не хранится
                }
            }
            foreach (var r in meta.Refs)
            {
                var t = r.Prop.GetValue(o, null) as DomainObject;
                // Unsaved targets (Id 0) are stored as null. This is why SaveChanges assigns ids
                // before flattening.
                row[r.Prop.Name] = t == null || t.Id == 0 ? JValue.CreateNull() : new JValue(t.Id);
            }
            foreach (var c in meta.Colls.Where(x => x.Inverse == null))
                row[c.Prop.Name] = new JArray(EntityMeta.Items(c.Prop.GetValue(o, null)).Where(x => x.Id != 0).Select(x => x.Id).Distinct());
            return row;
        }

        #endregion

        #region Изменения

        /// <summary>Ставит сущность на добавление (если она ещё не в хранилище).</summary>
        public void Add(DomainObject entity)
        {
            // An untracked object that already has an id is still queued. At commit its row
            // replaces any store row with that id.
            if (entity == null || IsTracked(entity) || _added.Contains(entity, RefEq.Instance)) return;
            _added.Add(entity);
        }

        /// <summary>Сущности типа T, поставленные на добавление и ещё не записанные.</summary>
        public IEnumerable<T> Pending<T>() where T : DomainObject
        {
            return _added.OfType<T>().ToList();
        }

        /// <summary>Ставит сущность на удаление; запись - по SaveChanges.</summary>
        public void Remove(DomainObject entity)
        {
            // A pending new object is simply dropped from the queue. Otherwise the key is marked
            // for deletion even if the object was never loaded.
            if (entity == null) return;
            Sync();
            var i = _added.FindIndex(x => ReferenceEquals(x, entity));
            if (i >= 0)
            {
                _added.RemoveAt(i);
                RemoveFromCollections(entity, false);
                return;
            }
            var tracked = Lookup(EntityMeta.RootOf(entity.GetType()), entity.Id);
            _deleted.Add(Key(entity));
            // keepSnapshot is false, so owners' id collections differ from their snapshots and the
            // removal is written at SaveChanges.
            RemoveFromCollections(entity, false);
            // The caller may pass a different instance with the same id, so the tracked one is
            // also removed from collections.
            if (tracked != null && !ReferenceEquals(tracked, entity)) RemoveFromCollections(tracked, false);
        }

        /// <summary>Перестаёт отслеживать сущность: её изменения не пишутся, следующий запрос прочтёт строку заново.</summary>
        public void Detach(object entity)
        {
            var o = entity as DomainObject;
            if (o == null) return;
            var i = _added.FindIndex(x => ReferenceEquals(x, o));
            if (i >= 0) _added.RemoveAt(i);
            if (IsTracked(o)) MapTable(EntityMeta.RootOf(o.GetType())).Remove(o.Id);
            _orig.Remove(o);
            _origColl.Remove(o);
            RemoveFromCollections(o, true);
            // Resetting the version forces the next Sync to rescan. That creates a new instance
            // for the row, because its id is no longer in the map.
            _seenVersion = -1;
        }

        private IEnumerable<DomainObject> Tracked()
        {
            // The copy lets callers change the map and the queue while they iterate.
            return _map.Values.SelectMany(x => x.Values).Concat(_added).ToList();
        }

        /// <summary>
        /// Scans every collection of every tracked or pending object. Inverse-collection snapshot
        /// lists always follow the removal. Id-collection snapshots follow it only when
        /// keepSnapshot is true.
        /// </summary>
        private void RemoveFromCollections(DomainObject o, bool keepSnapshot)
        {
            foreach (var owner in Tracked())
            {
                foreach (var c in EntityMeta.Of(owner.GetType()).Colls)
                {
                    var coll = c.Prop.GetValue(owner, null);
                    if (!EntityMeta.Contains(coll, o)) continue;
                    EntityMeta.RemoveFrom(coll, o);
                    Dictionary<string, List<DomainObject>> oc;
                    if (c.Inverse != null && _origColl.TryGetValue(owner, out oc) && oc.ContainsKey(c.Prop.Name))
                        oc[c.Prop.Name].RemoveAll(x => ReferenceEquals(x, o));
                    JObject orig;
                    if (keepSnapshot && c.Inverse == null && _orig.TryGetValue(owner, out orig))
                        orig[c.Prop.Name] = Flatten(owner)[c.Prop.Name];
                }
            }
        }

        /// <summary>Находит новые сущности, на которые ссылаются отслеживаемые.</summary>
        private void DiscoverAdded()
        {
            // Breadth-first walk over references and collections from every tracked object. An
            // object with Id 0, or with an id known neither here nor in the store, is queued for
            // adding and its neighbours are visited. The walk stops at existing rows.
            var known = new HashSet<object>(Tracked(), RefEq.Instance);
            var queue = new Queue<DomainObject>(known.Cast<DomainObject>());
            while (queue.Count > 0)
            {
                var o = queue.Dequeue();
                var meta = EntityMeta.Of(o.GetType());
                var next = meta.Refs.Select(r => r.Prop.GetValue(o, null) as DomainObject)
                    .Concat(meta.Colls.SelectMany(c => EntityMeta.Items(c.Prop.GetValue(o, null))));
                foreach (var t in next)
                {
                    if (t == null || known.Contains(t)) continue;
                    known.Add(t);
                    var root = EntityMeta.RootOf(t.GetType());
                    if (t.Id != 0 && (Lookup(root, t.Id) != null || Store.Exists(root, t.Id))) continue; // ссылка на существующую строку
                    _added.Add(t);
                    queue.Enqueue(t);
                }
            }
        }

        /// <summary>Записывает изменения в хранилище и в файл данных. Возвращает число записанных строк.</summary>
        public int SaveChanges()
        {
            // Sync takes the store lock itself, and the lock is then taken again, which Monitor
            // allows, for all of the steps below.
            Sync();
            lock (Store.Sync)
            {
                DiscoverAdded();
                var all = Tracked().Where(x => !IsDeleted(x)).ToList();

                // коллекции -> обратные ссылки элементов
                foreach (var o in all)
                {
                    Dictionary<string, List<DomainObject>> oc;
                    _origColl.TryGetValue(o, out oc);
                    foreach (var c in EntityMeta.Of(o.GetType()).Colls.Where(x => x.Inverse != null))
                    {
                        var items = EntityMeta.Items(c.Prop.GetValue(o, null)).ToList();
                        foreach (var i in items)
                            if (c.Inverse.DeclaringType.IsInstanceOfType(i) && !ReferenceEquals(c.Inverse.GetValue(i, null), o))
                                c.Inverse.SetValue(i, o, null);
                        List<DomainObject> before;
                        if (oc == null || !oc.TryGetValue(c.Prop.Name, out before)) continue;
                        foreach (var i in before.Where(x => !items.Contains(x, RefEq.Instance)))
                            if (ReferenceEquals(c.Inverse.GetValue(i, null), o)) c.Inverse.SetValue(i, null, null);
                    }
                }

                // id новым строкам
                foreach (var a in _added.Where(x => x.Id == 0)) a.Id = Store.NextId(a.GetType());

                // ссылки <-> внешние ключи (X и X_Id)
                foreach (var o in all)
                {
                    JObject orig;
                    _orig.TryGetValue(o, out orig);
                    foreach (var r in EntityMeta.Of(o.GetType()).Refs)
                    {
                        var nav = r.Prop.GetValue(o, null) as DomainObject;
                        // The side changed since the snapshot wins. If the foreign key changed
                        // while the reference did not, the reference is looked up from the key.
                        // Otherwise the key follows the reference. A reference cleared while the
                        // key stayed the same clears the key. Objects without a snapshot always
                        // let a non-null reference win.
                        if (r.Fk != null)
                        {
                            var fk = GetFk(o, r);
                            var origNav = orig == null ? null : IdOf(orig[r.Prop.Name]);
                            var origFk = orig == null ? null : IdOf(orig[r.Fk.Name]);
                            if (nav != null && nav.Id != fk)
                            {
                                // Example: with a snapshot of Owner 3 and Owner_Id 3, setting
                                // Owner_Id to 5 gives origFk 3 ≠ 5 and origNav 3 = Owner.Id. The
                                // reference then becomes row 5, or null if that row is not in the
                                // map.
                                if (orig != null && origFk != fk && origNav == nav.Id)
                                    nav = SetNav(o, r, fk);
                                else SetFk(o, r, nav.Id);
                            }
                            else if (nav == null && fk != null)
                            {
                                if (orig != null && origNav != null && origFk == fk) SetFk(o, r, null);
                                else nav = SetNav(o, r, fk);
                            }
                        }
                        if (nav != null)
                        {
                            var c = InverseColl(nav.GetType(), r);
                            // Keeps the target's inverse collection in step with the reference now
                            // in place.
                            if (c != null) EntityMeta.AddTo(EntityMeta.GetCollection(nav, c, true), o);
                        }
                    }
                }

                var changed = new List<Tuple<Type, long, JObject>>();
                var added = new List<Tuple<Type, long, JObject>>();
                // Only loaded objects with a snapshot are diffed, and only differing properties
                // are sent. Pending new objects are sent whole below.
                foreach (var o in _map.Values.SelectMany(x => x.Values).Where(x => !IsDeleted(x)))
                {
                    var flat = Flatten(o);
                    JObject orig;
                    if (!_orig.TryGetValue(o, out orig)) continue;
                    var diff = new JObject();
                    foreach (var p in flat.Properties())
                        if (!JToken.DeepEquals(p.Value, orig[p.Name])) diff[p.Name] = p.Value;
                    if (diff.Count > 0) changed.Add(Tuple.Create(EntityMeta.RootOf(o.GetType()), o.Id, diff));
                }
                foreach (var a in _added)
                    added.Add(Tuple.Create(EntityMeta.RootOf(a.GetType()), a.Id, Flatten(a)));
                var deleted = _deleted.ToList();
                // With nothing to write, neither the store, Version nor the file is touched.
                if (changed.Count == 0 && added.Count == 0 && deleted.Count == 0) return 0;

                Store.Commit(changed, added, deleted);

                // After the commit, new objects join the identity map under their assigned ids.
                foreach (var a in _added) MapTable(EntityMeta.RootOf(a.GetType()))[a.Id] = a;
                foreach (var d in deleted)
                {
                    var o = Lookup(d.Item1, d.Item2);
                    if (o != null) { _orig.Remove(o); _origColl.Remove(o); }
                    MapTable(d.Item1).Remove(d.Item2);
                }
                // Counts rows, not properties: each changed, added and deleted row counts once.
                var count = changed.Count + added.Count + deleted.Count;
                _added.Clear();
                _deleted.Clear();
                // Everything is snapshotted again, and the version this commit produced is
                // recorded, so the unit's own commit does not trigger a reload.
                foreach (var o in _map.Values.SelectMany(x => x.Values)) Snapshot(o);
                _seenVersion = Store.Version;
                return count;
            }
        }

        private DomainObject SetNav(DomainObject o, EntityMeta.RefNav r, long? id)
        {
            // The reference is null when the id is not in the identity map or the row there is of
            // an incompatible type.
            var target = id.HasValue ? Lookup(EntityMeta.RootOf(r.Prop.PropertyType), id.Value) : null;
            if (target != null && !r.Prop.PropertyType.IsInstanceOfType(target)) target = null;
            r.Prop.SetValue(o, target, null);
            return target;
        }

        #endregion

        /// <summary>
        /// Holds no resources. It is virtual so subclasses can add cleanup.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
