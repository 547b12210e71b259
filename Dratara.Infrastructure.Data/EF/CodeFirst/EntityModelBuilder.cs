/*
 * Derives an Entity Framework Core model from plain classes by reflection. The constructor picks
 * out the entity types and decides once which entity collections are many-to-many relations. Build
 * then configures the link table, the global ID sequence, and each entity's table, key and
 * properties, and finally shortens over-long foreign-key names. MapProperty chooses one mapping
 * per property in a fixed order: key, reference, entity collection, scalar, picture, colour, owned
 * class, and otherwise JSON. FindManyToMany and ManyToManyRelations expose the relations, so
 * EntityDataContext reads and writes EntityLink rows under the same relation names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Newtonsoft.Json;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Maps plain domain classes to tables by their shape (code first, no attributes): a class
    /// with an integer <c>ID</c> is an entity with its own table (a class derived from another
    /// entity shares its base's table); a property holding another entity is a foreign key named
    /// after the property (<c>Network</c> uses <c>NetworkID</c>); a collection of entities is the
    /// many side of the entity's foreign key when the other class has one, and else a
    /// many-to-many relation kept in the <see cref="EntityLink"/> table; a small class of plain
    /// values (e.g. the modification info) is stored in columns of its owner; any other value
    /// (lists of values, settings objects) is stored as JSON text; pictures as PNG bytes. A new
    /// object without a <c>GlobalID</c> gets the next number of one sequence shared by all kinds,
    /// so that objects of different kinds (e.g. a credential's person, group or asset) are told
    /// apart by it.
    /// </summary>
    public class EntityModelBuilder
    {
        /// <summary>
        /// Auto type names write a type marker only when a value's runtime type differs from the
        /// declared one, so a derived settings object reads back as its own type. Reference loops
        /// are dropped instead of throwing.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>
        /// The database sequence the global IDs are drawn from.
        /// </summary>
        public const string GlobalIdSequence = "GlobalIDs";

        /// <summary>
        /// Filled once in the constructor; every later check of what counts as an entity goes
        /// through this set.
        /// </summary>
        private readonly HashSet<Type> _entityTypes;
        /// <summary>
        /// Keyed by "declaring type's FullName.property". Both sides of a two-way relation point to
        /// the same relation object, which is why ManyToManyRelations applies Distinct.
        /// </summary>
        private readonly Dictionary<string, ManyToManyRelation> _manyToMany = new Dictionary<string, ManyToManyRelation>();

        /// <summary>
        /// The entity set must be complete before the loop, because EntityCollectionItemType and
        /// IsOneToMany consult it. Every entity collection that is not one-to-many is registered
        /// here, so Build and MapCollection can later rely on FindManyToMany alone.
        /// </summary>
        public EntityModelBuilder(IEnumerable<Type> entityTypes)
        {
            _entityTypes = new HashSet<Type>(entityTypes.Where(IsEntityType));
            foreach (var type in _entityTypes)
            {
                foreach (var property in MappedProperties(type))
                {
                    var itemType = EntityCollectionItemType(property);
                    if (itemType != null && !IsOneToMany(type, property, itemType))
                    {
                        AddManyToMany(type, property, itemType);
                    }
                }
            }
        }

        /// <summary>
        /// The entity types found in the given assemblies: the classes of namespaces ending in
        /// ".Entities" (or of the listed extra namespaces) with an integer ID.
        /// </summary>
        public static IEnumerable<Type> FindEntityTypes(IEnumerable<Assembly> assemblies, params string[] extraNamespaces)
        {
            // Types that fail to load are skipped by LoadableTypes rather than failing the whole
            // assembly.
            return assemblies.SelectMany(LoadableTypes)
                .Where(t => t.Namespace != null &&
                            (t.Namespace.EndsWith(".Entities") || extraNamespaces.Contains(t.Namespace)))
                .Where(IsEntityType);
        }

        public IEnumerable<Type> EntityTypes
        {
            get { return _entityTypes; }
        }

        public IEnumerable<ManyToManyRelation> ManyToManyRelations
        {
            get { return _manyToMany.Values.Distinct(); }
        }

        /// <summary>
        /// The many-to-many relation behind a collection property, or null when the property is
        /// kept by a foreign key or is no collection of entities.
        /// </summary>
        public ManyToManyRelation FindManyToMany(Type type, string propertyName)
        {
            // Walks up the base types, so a derived class finds a relation registered for a
            // collection it inherits from an entity base.
            for (var t = type; t != null; t = t.BaseType)
            {
                ManyToManyRelation relation;
                if (_manyToMany.TryGetValue(t.FullName + "." + propertyName, out relation))
                    return relation;
            }
            return null;
        }

        public static bool IsEntityType(Type type)
        {
            // An entity is a non-generic class, not a delegate, public if nested, with a public
            // writable int ID property.
            if (!type.IsClass || type.IsGenericType || type.IsNested && !type.IsNestedPublic || typeof(Delegate).IsAssignableFrom(type))
                return false;
            var id = type.GetProperty("ID", BindingFlags.Public | BindingFlags.Instance);
            return id != null && id.PropertyType == typeof(int) && id.CanWrite;
        }

        public void Build(ModelBuilder modelBuilder)
        {
            // The two indexes serve lookups from either side of a relation, as EntityDataContext
            // filters on Relation with LeftID or with RightID.
            modelBuilder.Entity<EntityLink>(link =>
            {
                link.ToTable(nameof(EntityLink));
                link.HasIndex(l => new { l.Relation, l.LeftID });
                link.HasIndex(l => new { l.Relation, l.RightID });
            });

            modelBuilder.HasSequence<int>(GlobalIdSequence);

            // Counts root entity types (those without an entity base) by simple name. Two roots
            // both called Door in namespaces Site.Entities and Shop.Entities get the tables
            // SiteEntitiesDoor and ShopEntitiesDoor; a unique name is used as is.
            var tableNames = _entityTypes.Where(t => !_entityTypes.Contains(t.BaseType))
                .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.Count());

            // Sorting by inheritance depth sets up each base, with its key and table, before any
            // derived type names it as its base.
            foreach (var type in _entityTypes.OrderBy(Depth))
            {
                var entity = modelBuilder.Entity(type);
                if (_entityTypes.Contains(type.BaseType))
                {
                    entity.HasBaseType(type.BaseType);
                }
                else
                {
                    entity.HasKey("ID");
                    // Only root types get a key and a table. A derived type takes both from its
                    // base.
                    entity.ToTable(tableNames[type.Name] > 1 ? type.Namespace.Replace(".", "") + type.Name : type.Name);
                }
                foreach (var property in MappedProperties(type))
                {
                    MapProperty(modelBuilder, entity, type, property);
                }
                var globalId = type.GetProperty("GlobalID");
                // Only a root type with a nullable int GlobalID gets the sequence default, so a
                // whole hierarchy shares one column and one numbering. A null GlobalID is then
                // filled by the database on insert.
                if (!_entityTypes.Contains(type.BaseType) && globalId != null && globalId.PropertyType == typeof(int?))
                {
                    entity.Property("GlobalID").HasDefaultValueSql("nextval('\"" + GlobalIdSequence + "\"')");
                }
            }
            // This runs last, once every foreign key in the model exists.
            ShortenLongConstraintNames(modelBuilder);
        }

        /// <summary>
        /// PostgreSQL cuts names at 63 characters, so two long foreign-key names that begin alike
        /// would become one; such a name keeps its start and ends with a hash of the whole name.
        /// </summary>
        private static void ShortenLongConstraintNames(ModelBuilder modelBuilder)
        {
            // PostgreSQL truncates identifiers at 63 characters. A 70-character name becomes its
            // first 54 characters, "_" and 8 hex digits: exactly 63. Because the hash covers the
            // dependent type, the principal type and the key properties, two names with the same
            // start still end differently.
            foreach (var foreignKey in modelBuilder.Model.GetEntityTypes().SelectMany(t => t.GetForeignKeys()))
            {
                var name = foreignKey.GetConstraintName();
                if (name == null || name.Length < 63)
                    continue;
                var whole = foreignKey.DeclaringEntityType.Name + "|" + foreignKey.PrincipalEntityType.Name + "|" +
                            string.Join("|", foreignKey.Properties.Select(p => p.Name));
                foreignKey.SetConstraintName(name.Substring(0, 54) + "_" + ((uint)StableHash(whole)).ToString("x8"));
            }
        }

        /// <summary>
        /// This is 32-bit FNV-1a over the string's characters; unchecked lets the multiplication
        /// wrap. Unlike string.GetHashCode, it gives the same value on every run, so a shortened
        /// name stays the same.
        /// </summary>
        private static int StableHash(string text)
        {
            unchecked
            {
                var hash = (int)2166136261;
                foreach (var c in text)
                    hash = (hash ^ c) * 16777619;
                return hash;
            }
        }

        #region Properties

        private void MapProperty(ModelBuilder modelBuilder, EntityTypeBuilder entity, Type type, PropertyInfo property)
        {
            var propertyType = property.PropertyType;
            // The key of a root type is generated by the database on insert.
            if (property.Name == "ID" && !_entityTypes.Contains(type.BaseType))
            {
                entity.Property(property.Name).ValueGeneratedOnAdd();
                return;
            }
            if (property.GetIndexParameters().Length > 0)
                return;
            // Properties that cannot be stored are explicitly ignored, so EF Core does not try to
            // map them by convention.
            if (!CanBeStored(property))
            {
                entity.Ignore(property.Name);
                return;
            }
            // The order of the checks matters, since the first match wins. An entity reference or
            // a collection of entities must be caught before the IEnumerable and JSON fallbacks.
            if (_entityTypes.Contains(propertyType))
            {
                MapReference(entity, type, property);
                return;
            }
            var itemType = EntityCollectionItemType(property);
            if (itemType != null)
            {
                MapCollection(modelBuilder, entity, type, property, itemType);
                return;
            }
            if (IsScalar(propertyType))
            {
                var scalar = entity.Property(property.Name);
                // Only uint, ushort, ulong and sbyte (nullable or not) get a converter; other
                // scalars map directly.
                var converter = UnsignedConverter(propertyType);
                if (converter != null)
                    scalar.HasConversion(converter);
                return;
            }
            if (typeof(Image).IsAssignableFrom(propertyType))
            {
                entity.Property(property.Name).HasConversion(ImageConverter(propertyType));
                return;
            }
            if (propertyType == typeof(Color))
            {
                // A colour is stored as its 32-bit ARGB value and read back with FromArgb.
                entity.Property(property.Name).HasConversion(new ValueConverter<Color, int>(c => c.ToArgb(), v => Color.FromArgb(v)));
                return;
            }
            if (IsOwnable(propertyType))
            {
                entity.OwnsOne(propertyType, property.Name);
                return;
            }
            // Interfaces and non-sealed abstract types are ignored unless they are enumerable;
            // anything else that reaches this point is stored as JSON.
            if (propertyType.IsInterface && !IsEnumerable(propertyType) || propertyType.IsAbstract && !propertyType.IsSealed && !IsEnumerable(propertyType))
            {
                entity.Ignore(property.Name);
                return;
            }
            // The comparer compares, hashes and snapshots by JSON text. A list changed in place
            // therefore differs from its snapshot and is saved.
            entity.Property(property.Name).HasConversion(JsonConverter(propertyType)).Metadata.SetValueComparer(JsonComparer(propertyType));
        }

        private void MapReference(EntityTypeBuilder entity, Type type, PropertyInfo property)
        {
            var target = property.PropertyType;
            // An existing NameID property (matched in any case) becomes the key. Otherwise a
            // shadow nullable int column NameID is added, so that a Network reference always uses
            // NetworkID.
            var foreignKey = ForeignKeyProperty(type, property.Name);
            var inverse = InverseCollection(type, property, target);
            // The collection on the other side is named only when InverseCollection finds exactly
            // one pair; otherwise the relation has no navigation back.
            var relation = entity.HasOne(target, property.Name).WithMany(inverse == null ? null : inverse.Name);
            if (foreignKey != null)
            {
                relation.HasForeignKey(foreignKey.Name);
            }
            else
            {
                entity.Property(typeof(int?), property.Name + "ID");
                relation.HasForeignKey(property.Name + "ID");
            }
            // With ClientSetNull, deleting the referenced object clears the key in dependents that
            // are already loaded; the database itself does not cascade.
            relation.OnDelete(DeleteBehavior.ClientSetNull);
        }

        private void MapCollection(ModelBuilder modelBuilder, EntityTypeBuilder entity, Type type, PropertyInfo property, Type itemType)
        {
            // Many-to-many collections are kept in EntityLink by the data context, not by EF Core,
            // so they are ignored here.
            if (FindManyToMany(type, property.Name) != null)
            {
                entity.Ignore(property.Name);
                return;
            }
            if (InverseReference(type, property, itemType) != null)
            {
                return; // mapped from the item's side, with its reference
            }
            // Reaching this point means the constructor judged the collection one-to-many without
            // an inverse reference, which requires CollectionForeignKey to have found a key on the
            // item.
            modelBuilder.Entity(type).HasMany(itemType, property.Name).WithOne()
                .HasForeignKey(CollectionForeignKey(type, itemType).Name)
                .OnDelete(DeleteBehavior.ClientSetNull);
        }

        private bool IsOneToMany(Type type, PropertyInfo property, Type itemType)
        {
            // The collection is one-to-many when it pairs with a single reference back, or when
            // the item has a key to the owner and holds no reference of the owner's type. Any
            // other entity collection becomes many-to-many.
            return InverseReference(type, property, itemType) != null ||
                   CollectionForeignKey(type, itemType) != null && !MappedProperties(itemType).Any(p => p.PropertyType == type);
        }

        /// <summary>
        /// The item's key to the owner of a collection: <c>(owner)ID</c>; else, in a collection of the owner's own kind,
        /// <c>ParentID</c>; else, in a group's collection, <c>GroupID</c> (a group's doors are the doors of its GroupID).
        /// </summary>
        private static PropertyInfo CollectionForeignKey(Type owner, Type itemType)
        {
            // When the owner is neither the item's own type nor a type whose name ends in Group,
            // the second lookup repeats the first. For an owner DoorGroup holding Door items
            // without DoorGroupID, the key is Door.GroupID.
            return ForeignKeyProperty(itemType, owner.Name) ??
                   ForeignKeyProperty(itemType, itemType == owner ? "Parent" : owner.Name.EndsWith("Group") ? "Group" : owner.Name);
        }

        /// <summary>
        /// The one reference on the item type back to the owner type that pairs with the owner's
        /// one collection of items.
        /// </summary>
        private PropertyInfo InverseReference(Type owner, PropertyInfo collection, Type itemType)
        {
            // Inherited properties count here too. If the item has two references to the owner, or
            // the owner has two collections of the item, the pairing is ambiguous and the result
            // is null.
            var references = AllMappedProperties(itemType).Where(p => p.PropertyType == owner).ToList();
            var collections = AllMappedProperties(owner).Where(p => EntityCollectionItemType(p) == itemType).ToList();
            return references.Count == 1 && collections.Count == 1 ? references[0] : null;
        }

        private PropertyInfo InverseCollection(Type owner, PropertyInfo reference, Type target)
        {
            var collections = AllMappedProperties(target).Where(p => EntityCollectionItemType(p) == owner).ToList();
            var references = AllMappedProperties(owner).Where(p => p.PropertyType == target).ToList();
            // The collection must be one the target maps itself, so a collection inherited from an
            // entity base is not paired again on a derived type.
            return collections.Count == 1 && references.Count == 1 && collections[0].DeclaringType != null &&
                   MappedProperties(target).Contains(collections[0]) ? collections[0] : null;
        }

        /// <summary>
        /// The integer property <paramref name="name"/>ID (any case) of the type, if it has one.
        /// </summary>
        private static PropertyInfo ForeignKeyProperty(Type type, string name)
        {
            // The match ignores case, so NetworkId matches as well as NetworkID. The property must
            // be a writable int or nullable int.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => string.Equals(p.Name, name + "ID", StringComparison.OrdinalIgnoreCase) &&
                                     (p.PropertyType == typeof(int) || p.PropertyType == typeof(int?)) && p.CanWrite);
        }

        private void AddManyToMany(Type type, PropertyInfo property, Type itemType)
        {
            var key = type.FullName + "." + property.Name;
            // The key is already present when the other side of the relation was met first and
            // registered both keys.
            if (_manyToMany.ContainsKey(key))
                return;
            var backs = MappedProperties(itemType).Where(p => EntityCollectionItemType(p) == type).ToList();
            var ours = MappedProperties(type).Where(p => EntityCollectionItemType(p) == itemType).ToList();
            var back = backs.Count == 1 && ours.Count == 1 ? backs[0] : null;
            ManyToManyRelation relation;
            // The relation takes its name and left side from whichever type's full name sorts
            // first. For Operator.Roles paired with Role.Operators, Operator sorts before Role, so
            // both keys lead to "Operator.Roles" with Operator on the left, whichever side is met
            // first.
            if (back != null && string.CompareOrdinal(itemType.FullName, type.FullName) < 0)
            {
                relation = new ManyToManyRelation(itemType.Name + "." + back.Name, itemType, back.Name, type, property.Name);
                _manyToMany[itemType.FullName + "." + back.Name] = relation;
            }
            else
            {
                // Without a single collection back, the relation is one-sided: it is named after
                // this owner and has no right property.
                relation = new ManyToManyRelation(type.Name + "." + property.Name, type, property.Name, itemType, back == null ? null : back.Name);
                if (back != null)
                    _manyToMany[itemType.FullName + "." + back.Name] = relation;
            }
            _manyToMany[key] = relation;
        }

        /// <summary>
        /// The properties a type maps itself: its own and those of its non-entity base classes.
        /// </summary>
        private IEnumerable<PropertyInfo> MappedProperties(Type type)
        {
            var result = new List<PropertyInfo>();
            // The walk starts at the type and stops at the first base that is itself an entity,
            // which maps its own properties. Because it goes from derived to base, a redeclared
            // property keeps only its most derived version.
            for (var t = type; t != null && t != typeof(object) && (t == type || !_entityTypes.Contains(t)); t = t.BaseType)
            {
                result.AddRange(t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.GetIndexParameters().Length == 0 && result.All(r => r.Name != p.Name)));
            }
            return result;
        }

        private IEnumerable<PropertyInfo> AllMappedProperties(Type type)
        {
            // Unlike MappedProperties, this includes the properties of entity bases, which are
            // needed when pairing references with collections.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && CanBeStored(p));
        }

        private Type EntityCollectionItemType(PropertyInfo property)
        {
            var type = property.PropertyType;
            if (type == typeof(string) || !IsEnumerable(type))
                return null;
            // Only ICollection<T> counts, on the type itself or among its interfaces. A bare
            // IEnumerable<T> gives null, as does an item type that is not an entity.
            var item = type.GetInterfaces().Concat(new[] { type })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            return item != null && _entityTypes.Contains(item) ? item : null;
        }

        private static bool CanBeStored(PropertyInfo property)
        {
            if (property.PropertyType == typeof(object) || typeof(Delegate).IsAssignableFrom(property.PropertyType) || property.GetMethod == null)
                return false;
            // a text a list names its rows with, set as it reads them
            if (property.IsDefined(typeof(System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute), true))
                return false;
            // A settable property is stored. A get-only property is stored only when it has an
            // auto-property backing field, which EF Core can set.
            if (property.CanWrite && property.SetMethod != null)
                return true;
            // a get-only auto-property keeps its value in a backing field that can be set
            return property.DeclaringType.GetField("<" + property.Name + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance) != null;
        }

        private static bool IsEnumerable(Type type)
        {
            // Strings and byte arrays are enumerable but are treated as single values here; a byte
            // array is stored as a scalar column.
            return typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(string) && type != typeof(byte[]);
        }

        private static bool IsScalar(Type type)
        {
            // Nullable types are judged by their underlying type, so int? counts as a scalar just
            // as int does.
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ||
                   t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        /// <summary>
        /// A small class of plain, settable values (no ID) stored in columns of its owner.
        /// </summary>
        private bool IsOwnable(Type type)
        {
            // Owned columns are not given the unsigned conversion, so a class holding a uint, for
            // example, is not ownable and falls through to JSON.
            if (!type.IsClass || type.IsAbstract || IsEnumerable(type) || _entityTypes.Contains(type) || type.GetConstructor(Type.EmptyTypes) == null)
                return false;
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            return properties.Length > 0 && properties.All(p => p.CanWrite && IsScalar(p.PropertyType) && UnsignedConverter(p.PropertyType) == null);
        }

        private static int Depth(Type type)
        {
            // Object has depth 1, and a class deriving directly from object has depth 2.
            var depth = 0;
            for (var t = type; t != null; t = t.BaseType)
                depth++;
            return depth;
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                // Types that failed to load appear as null entries in Types; the rest are kept.
                return exception.Types.Where(t => t != null);
            }
        }

        #endregion

        #region Converters

        private static ValueConverter UnsignedConverter(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(uint) || t == typeof(ushort) || t == typeof(ulong) || t == typeof(sbyte))
            {
                // ulong is stored as decimal because its range exceeds long; the others fit in
                // long. For example, uint? becomes CastConverter<uint?, long?>.
                var store = t == typeof(ulong) ? typeof(decimal) : typeof(long);
                if (t != type)
                    store = typeof(Nullable<>).MakeGenericType(store);
                return (ValueConverter)Activator.CreateInstance(typeof(CastConverter<,>).MakeGenericType(type, store));
            }
            return null;
        }

        private static ValueConverter JsonConverter(Type type)
        {
            return (ValueConverter)Activator.CreateInstance(typeof(JsonValueConverter<>).MakeGenericType(type));
        }

        private static ValueComparer JsonComparer(Type type)
        {
            return (ValueComparer)Activator.CreateInstance(typeof(JsonValueComparer<>).MakeGenericType(type));
        }

        private static ValueConverter ImageConverter(Type type)
        {
            return (ValueConverter)Activator.CreateInstance(typeof(ImageValueConverter<>).MakeGenericType(type));
        }

        internal static string ToJson(object value)
        {
            // A null value stays null, so the column holds NULL rather than the JSON text "null".
            return value == null ? null : JsonConvert.SerializeObject(value, JsonSettings);
        }

        internal static T FromJson<T>(string json)
        {
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json, JsonSettings);
        }

        private class JsonValueConverter<T> : ValueConverter<T, string>
        {
            public JsonValueConverter() : base(v => ToJson(v), v => FromJson<T>(v))
            {
            }
        }

        private class JsonValueComparer<T> : ValueComparer<T>
        {
            public JsonValueComparer() : base((a, b) => ToJson(a) == ToJson(b), v => v == null ? 0 : ToJson(v).GetHashCode(), v => FromJson<T>(ToJson(v)))
            {
            }
        }

        private class CastConverter<TModel, TStore> : ValueConverter<TModel, TStore>
        {
            /// <summary>
            /// Both directions convert to the underlying type, because Convert.ChangeType cannot
            /// target a Nullable type directly.
            /// </summary>
            public CastConverter() : base(v => (TStore)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(TStore)) ?? typeof(TStore)),
                                          v => (TModel)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(TModel)) ?? typeof(TModel)))
            {
            }
        }

        private class ImageValueConverter<T> : ValueConverter<T, byte[]> where T : Image
        {
            public ImageValueConverter() : base(v => ToPng(v), v => (T)FromPng(v))
            {
            }

            private static byte[] ToPng(Image image)
            {
                if (image == null)
                    return null;
                using (var stream = new MemoryStream())
                {
                    // The image is always saved as PNG, whatever format it was loaded from.
                    image.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }

            private static Image FromPng(byte[] bytes)
            {
                // The stream is not disposed, because an Image made by FromStream needs its stream
                // for as long as the image is used.
                return bytes == null ? null : Image.FromStream(new MemoryStream(bytes));
            }
        }

        #endregion
    }
}
