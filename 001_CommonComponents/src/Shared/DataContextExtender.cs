using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Содержит методы расширения для типа IDataContext<see cref="CommonComponents.Shared.IDataContext"/>.
    /// </summary>
    public static class DataContextExtender
    {
        #region Nested type: DataContextItemEqualityComparer

        /// <summary>
        /// Compares items by name, item type and value, and by the read-only flag when asked. The
        /// hash uses only the name, which stays consistent with Equals because equal items always
        /// have equal names.
        /// </summary>
        class DataContextItemEqualityComparer : EqualityComparer<IDataContextItem>
        {
            readonly Boolean checkReadonly;

            public DataContextItemEqualityComparer(Boolean checkReadonly)
            {
                this.checkReadonly = checkReadonly;
            }

            // True if the specified objects are equal.
            public override Boolean Equals(IDataContextItem x, IDataContextItem y)
            {
                // Two nulls are reported as unequal. Compare on sequences holding null at the same
                // position therefore returns false.
                if (x == null) return false;
                if (y == null) return false;
                if (ReferenceEquals(x, y)) return true;

                // A null value equals only a null value. Otherwise equality follows the value's
                // own Equals.
                var valueEquals = x.ItemValue == null
                                      ? y.ItemValue == null
                                      : x.ItemValue.Equals(y.ItemValue);

                return checkReadonly
                           ? x.Name == y.Name
                             && x.ItemType == y.ItemType
                             && valueEquals
                             && x.IsReadOnly == y.IsReadOnly
                           : x.Name == y.Name
                             && x.ItemType == y.ItemType
                             && valueEquals;
            }

            // A hash function for objects.
            public override Int32 GetHashCode(IDataContextItem obj)
            {
                if (obj == null || obj.Name == null)
                    return 0;

                return obj.Name.GetHashCode();
            }
        }

        #endregion

        /// <summary>
        /// An open-addressing-free hash set with separate chains stored in an array. Buckets store
        /// slot index plus one, so 0 means an empty bucket, and chains are linked through
        /// Slot.next, with -1 ending a chain.
        /// </summary>
        internal class Set<TElement>
        {
            private int[] buckets;
            private readonly IEqualityComparer<TElement> comparer;
            private int count;
            private int freeList;
            private Slot<TElement>[] slots;

            public Set() : this(null)
            {
            }

            public Set(IEqualityComparer<TElement> comparer)
            {
                if (comparer == null)
                {
                    comparer = EqualityComparer<TElement>.Default;
                }
                this.comparer = comparer;
                // The starting capacity is 7 for both arrays. Resize grows to count*2+1, so the
                // sizes go 7, 15, 31, and so on.
                this.buckets = new int[7];
                this.slots = new Slot<TElement>[7];
                // -1 means there are no freed slots to reuse.
                this.freeList = -1;
            }

            public bool Add(TElement value)
            {
                return !this.Find(value, true);
            }

            public bool Contains(TElement value)
            {
                return this.Find(value, false);
            }

            private bool Find(TElement value, bool add)
            {
                int hashCode = this.InternalGetHashCode(value);
                // Bucket values are stored with an offset of one, so subtracting 1 turns an empty
                // bucket into -1 and skips the loop.
                for (int i = this.buckets[hashCode % this.buckets.Length] - 1; i >= 0; i = this.slots[i].next)
                {
                    if ((this.slots[i].hashCode == hashCode) && this.comparer.Equals(this.slots[i].value, value))
                    {
                        return true;
                    }
                }
                if (add)
                {
                    int index;
                    // Slots freed by Remove are reused first, before the array is grown.
                    if (this.freeList >= 0)
                    {
                        index = this.freeList;
                        this.freeList = this.slots[index].next;
                    }
                    else
                    {
                        if (this.count == this.slots.Length)
                        {
                            // Growing happens only when no free slot exists and every slot is
                            // used. Resize changes buckets.Length, so the bucket index is computed
                            // again below instead of reusing an earlier value.
                            this.Resize();
                        }
                        index = this.count;
                        this.count++;
                    }
                    int bucket = hashCode % this.buckets.Length;
                    this.slots[index].hashCode = hashCode;
                    this.slots[index].value = value;
                    // The new slot is pushed at the head of its bucket chain.
                    this.slots[index].next = this.buckets[bucket] - 1;
                    this.buckets[bucket] = index + 1;
                }
                // Returns false both when the value was absent and when it was just added. Add
                // inverts this, so true means newly inserted.
                return false;
            }

            internal int InternalGetHashCode(TElement value)
            {
                if (!ReferenceEquals(value, null))
                {
                    // The sign bit is masked off so that the modulo in the bucket index is never
                    // negative. For example, a hash of -5 becomes 2147483643.
                    return (this.comparer.GetHashCode(value) & 0x7fffffff);
                }
                // Null values share hash 0 and still go through the comparer, so a single null can
                // be stored.
                return 0;
            }

            public bool Remove(TElement value)
            {
                int hashCode = this.InternalGetHashCode(value);
                int index = hashCode % this.buckets.Length;
                int previous = -1;
                for (int i = this.buckets[index] - 1; i >= 0; i = this.slots[i].next)
                {
                    if ((this.slots[i].hashCode == hashCode) && this.comparer.Equals(this.slots[i].value, value))
                    {
                        // previous is the slot before i in the chain. When it is negative the match
                        // is the chain head, so the bucket itself is relinked.
                        if (previous < 0)
                        {
                            this.buckets[index] = this.slots[i].next + 1;
                        }
                        else
                        {
                            this.slots[previous].next = this.slots[i].next;
                        }
                        // A hashCode of -1 marks a freed slot. Masked hashes are never negative,
                        // so a freed slot never matches a lookup.
                        this.slots[i].hashCode = -1;
                        this.slots[i].value = default(TElement);
                        this.slots[i].next = this.freeList;
                        this.freeList = i;
                        return true;
                    }
                    previous = i;
                }
                return false;
            }

            private void Resize()
            {
                int newSize = (this.count * 2) + 1;
                int[] newBuckets = new int[newSize];
                Slot<TElement>[] newSlots = new Slot<TElement>[newSize];
                // Only the first count slots are copied. Freed slots inside that range are copied
                // too, and they get rehashed into chains with their -1 hash.
                Array.Copy(this.slots, 0, newSlots, 0, this.count);
                for (int i = 0; i < this.count; i++)
                {
                    // Rehashing uses the stored hash, so the comparer is not called again during a
                    // resize.
                    int index = newSlots[i].hashCode % newSize;
                    newSlots[i].next = newBuckets[index] - 1;
                    newBuckets[index] = i + 1;
                }
                this.buckets = newBuckets;
                this.slots = newSlots;
            }

            internal struct Slot<T>
            {
                internal int hashCode;
                internal T value;
                internal int next;
            }
        }

        /// <summary>
        /// Проверяет коллекцию элементов на предмет повторни имен.
        /// </summary>
        /// <param name="items">Проверяемая коллекция.</param>
        public static Boolean CheckItemNames(this IEnumerable<IDataContextItem> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");

            var names = new Set<String>();
            // All stops at the first name that is already present, so the result is false on the
            // first duplicate. An empty sequence gives true. A null item throws
            // NullReferenceException when its Name is read.
            return items.All(item => names.Add(item.Name));
        }

        /// <summary>
        /// Проверяет коллекцию элементов на предмет повторни имен в контексте.
        /// </summary>
        /// <param name="items">Проверяемая коллекция.</param>
        /// <param name="context">Проверочный контекст.</param>
        public static Boolean CheckItemNames(this IEnumerable<IDataContextItem> items, IDataContext context)
        {
            if (items == null)
                throw new ArgumentNullException("items");

            if (context == null)
                throw new ArgumentNullException("context");

            var names = new Set<String>();
            // Fails both on a duplicate inside the sequence and on a name that already exists
            // locally in the context. Parent contexts are not checked.
            return items.All(item => names.Add(item.Name) && !context.Contains(item.Name, true));
        }

        /// <summary>
        /// Сравнивает две коллекции элементов данных поэлементно.
        /// </summary>
        /// <param name="items1">Первая сравниваемая коллекция.</param>
        /// <param name="items2">Вторая сравниваемая коллекция.</param>
        /// <returns>Значение <c>true</c>, если коллекции содержат равные элементы в одинаковом порядке, иначе <c>false</c>.</returns>
        public static Boolean Compare(this IEnumerable<IDataContextItem> items1, IEnumerable<IDataContextItem> items2)
        {
            if (items1 == null)
                throw new ArgumentNullException("items1");

            if (items2 == null)
                throw new ArgumentNullException("items2");

            // Order matters and read-only flags must match. Sequences of different length are
            // unequal.
            return items1.SequenceEqual(items2, new DataContextItemEqualityComparer(true));
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="itemType">Тип добавляемого объекта.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static IDataContextItem Add(this IDataContext context, String name, Type itemType)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // The item type is closed at run time over TypedDataContextItem. A null itemType
            // throws inside MakeGenericType.
            var type = typeof(TypedDataContextItem<>).MakeGenericType(new[] { itemType });
            // The constructor is chosen by reflection from the argument array, so
            // TypedDataContextItem must have a matching public constructor.
            var result = (IDataContextItem)Activator.CreateInstance(type, new Object[] { name });
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="itemType">Тип добавляемого объекта.</param>
        /// <param name="value">Добавляемый объект.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static IDataContextItem Add(this IDataContext context, String name, Type itemType, Object value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var type = typeof(TypedDataContextItem<>).MakeGenericType(new[] { itemType });
            // A null value gives no type for constructor matching. Activator then matches any
            // constructor whose second parameter accepts null.
            var result = (IDataContextItem)Activator.CreateInstance(type, new[] { name, value });
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="itemType">Тип добавляемого объекта.</param>
        /// <param name="value">Добавляемый объект.</param>
        /// <param name="isReadOnly">Значение <c>true</c>, если объект подлежит изменению, иначе <c>false</c>.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static IDataContextItem Add(this IDataContext context, String name, Type itemType, Object value, Boolean isReadOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var type = typeof(TypedDataContextItem<>).MakeGenericType(new[] { itemType });
            var result = (IDataContextItem)Activator.CreateInstance(type, new[] { name, value, isReadOnly });
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <typeparam name="TItemType">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItemType> Add<TItemType>(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var result = new TypedDataContextItem<TItemType>(name);
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <typeparam name="TItemType">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Добавляемый объект.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItemType> Add<TItemType>(this IDataContext context, String name, TItemType value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var result = new TypedDataContextItem<TItemType>(name, value);
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Добавляет объект данных в указанный контекст данных.
        /// </summary>
        /// <typeparam name="TItemType">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Добавляемый объект.</param>
        /// <param name="isReadOnly">Значение <c>true</c>, если объект подлежит изменению, иначе <c>false</c>.</param>
        /// <returns>Экземпляр созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItemType> Add<TItemType>(this IDataContext context, String name, TItemType value, Boolean isReadOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var result = new TypedDataContextItem<TItemType>(name, value, isReadOnly);
            context.Add(result);
            return result;
        }

        /// <summary>
        /// Получает или создает типизированный объект данных.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Экземпляр запрошенного или созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItem> Acquire<TItem>(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            IDataContextItem result;
            // Lookup here includes parent contexts, but a missing item is always added to this
            // context.
            if (!context.TryGetItem(name, out result))
                return Add<TItem>(context, name);

            // An existing item of another element type throws InvalidCastException on this cast.
            return (ITypedDataContextItem<TItem>)result;
        }

        /// <summary>
        /// Получает или создает типизированный объект данных.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если <c>true</c>, то объект запрашивается только в текущем контексте, без учета родительских. Если в текущем контексте объект отсутствует, то он создается.</param>
        /// <returns>Экземпляр запрошенного или созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItem> Acquire<TItem>(this IDataContext context, String name, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            IDataContextItem result;
            if (!context.TryGetItem(name, localOnly, out result))
                return Add<TItem>(context, name);

            return (ITypedDataContextItem<TItem>)result;
        }

        /// <summary>
        /// Получает или создает объект данных.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="itemType">Тип объекта данных.</param>
        /// <returns>Экземпляр запрошенного или созданного объекта данных.</returns>
        public static IDataContextItem Acquire(this IDataContext context, String name, Type itemType)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            IDataContextItem result;
            if (!context.TryGetItem(name, out result))
                return Add(context, name, itemType);

            // Requires exact type equality. An item whose type is a base type or interface of
            // itemType also throws.
            if (result.ItemType != itemType)
                throw new InvalidCastException();

            return result;
        }

        /// <summary>
        /// Получает или создает объект данных.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если <c>true</c>, то объект запрашивается только в текущем контексте, без учета родительских. Если в текущем контексте объект отсутствует, то он создается.</param>
        /// <param name="itemType">Тип объекта данных.</param>
        /// <returns>Экземпляр запрошенного или созданного объекта данных.</returns>
        public static IDataContextItem Acquire(this IDataContext context, String name, Boolean localOnly, Type itemType)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            IDataContextItem result;
            if (!context.TryGetItem(name, localOnly, out result))
                return Add(context, name, itemType);

            if (result.ItemType != itemType)
                throw new InvalidCastException();

            return result;
        }

        /// <summary>
        /// Получает объект данных из контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Экземпляр запрошенного или созданного объекта данных.</returns>
        public static ITypedDataContextItem<TItem> GetItem<TItem>(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // A missing name follows the behavior of GetItem. An item of another element type
            // throws InvalidCastException.
            return (ITypedDataContextItem<TItem>) context.GetItem(name);
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Значение объекта данных.</returns>
        public static Object GetItemValue(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // Throws NullReferenceException if GetItem returns null for a missing name.
            return context.GetItem(name).ItemValue;
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>Значение объекта данных.</returns>
        public static Object GetItemValue(this IDataContext context, String name, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            return context.GetItem(name, localOnly).ItemValue;
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValue<TItem>(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var result = context.GetItem(name);
            return ((ITypedDataContextItem<TItem>) result).ContextItemValue;
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValue<TItem>(this IDataContext context, String name, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var result = context.GetItem(name, localOnly);
            return ((ITypedDataContextItem<TItem>) result).ContextItemValue;
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени,
        /// или если объект не найден в контексте данных, то возвращает значение по умолчанию.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="defaultValue">Возвращаемое значение по умолчанию, если объект данных не найден или не соотвествует указанному типу.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValueOrDefault<TItem>(this IDataContext context, String name, TItem defaultValue)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // This overload searches parent contexts, because it passes false for localOnly.
            return GetItemValueOrDefault(context, name, defaultValue, false);
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени,
        /// или если объект не найден в контексте данных, то возвращает значение по умолчанию.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <param name="defaultValue">Возвращаемое значение по умолчанию, если объект данных не найден или не соотвествует указанному типу.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValueOrDefault<TItem>(this IDataContext context, String name, TItem defaultValue, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            IDataContextItem item;
            // The type is checked on the value, not on the item. A null value fails the "is" test,
            // so a stored null also returns defaultValue.
            return context.TryGetItem(name, localOnly, out item) && item.ItemValue is TItem
                       ? (TItem)item.ItemValue
                       : defaultValue;
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени,
        /// или если объект не найден в контексте данных, то возвращает значение по умолчанию.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValueOrDefault<TItem>(this IDataContext context, String name)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            return GetItemValueOrDefault(context, name, default(TItem), false);
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени,
        /// или если объект не найден в контексте данных, то возвращает значение по умолчанию.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetItemValueOrDefault<TItem>(this IDataContext context, String name, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            return GetItemValueOrDefault(context, name, default(TItem), localOnly);
        }
        
        /// <summary>
        /// Пытается получить объект данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="item">Запрашиваемый объект данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetItem<TItem>(this IDataContext context, String name, out ITypedDataContextItem<TItem> item)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            item = null;

            IDataContextItem result;
            if (!context.TryGetItem(name, out result))
                return false;

            // A found item with another element type gives false and leaves item null.
            item = result as ITypedDataContextItem<TItem>;

            return item != null;
        }

        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetItemValue(this IDataContext context, String name, out Object value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            value = null;

            IDataContextItem item;
            if (!context.TryGetItem(name, out item))
                return false;

            value = item.ItemValue;

            return true;
        }

        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetItemValue(this IDataContext context, String name, Boolean localOnly, out Object value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            value = null;

            IDataContextItem item;
            if (!context.TryGetItem(name, localOnly, out item))
                return false;

            value = item.ItemValue;

            return true;
        }
        
        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        public static Boolean TryGetItemValue<TItem>(this IDataContext context, String name, out TItem value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // value is set before the lookup, so it is default(TItem) on every false return.
            value = default(TItem);

            IDataContextItem item;
            if (!context.TryGetItem(name, out item))
                return false;

            var typedItem = item as ITypedDataContextItem<TItem>;
            if (typedItem == null)
                return false;

            value = typedItem.ContextItemValue;

            return true;
        }

        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetItemValue<TItem>(this IDataContext context, String name, Boolean localOnly, out TItem value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            value = default(TItem);

            IDataContextItem item;
            if (!context.TryGetItem(name, localOnly, out item))
                return false;

            var typedItem = item as ITypedDataContextItem<TItem>;
            if (typedItem == null)
                return false;

            value = typedItem.ContextItemValue;

            return true;
        }

        /// <summary>
        /// Устанавливает значение объекта данных существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        public static void SetItemValue(this IDataContext context, String name, Object value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // The item type comes from the runtime type of value. A null value throws
            // NullReferenceException, and an existing item typed as a base type throws
            // InvalidCastException.
            Acquire(context, name, value.GetType()).ItemValue = value;
        }

        /// <summary>
        /// Устанавливает значение объекта данных существующего контекста данных по его имени.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        public static void SetItemValue(this IDataContext context, String name, Object value, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            Acquire(context, name, localOnly, value.GetType()).ItemValue = value;
        }

        /// <summary>
        /// Устанавливает значение объекта данных существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        public static void SetItemValue<TItem>(this IDataContext context, String name, TItem value)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var item = Acquire<TItem>(context, name);
            // Unlike the object overload, a null value is fine here because the type comes from
            // TItem.
            item.ContextItemValue = value;
        }

        /// <summary>
        /// Устанавливает значение объекта данных существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        public static void SetItemValue<TItem>(this IDataContext context, String name, TItem value, Boolean localOnly)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var item = Acquire<TItem>(context, name, localOnly);
            item.ContextItemValue = value;
        }
        
        /// <summary>
        /// Определяет, содержит ли коллекция DataContext элемент с указанными значением <paramref name="name"/>.
        /// </summary>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя проверяемого элемента.</param>
        /// <returns>Значение <c>true</c>, если DataContext содержит элемент с указанным значением
        /// <paramref name="name"/>, в противном случае - <c>false</c>.</returns>
        public static Boolean ContainsContextItemValue(this IDataContext context, String name)
        {
            // These members go through DataContextHelper rather than IDataContext directly. A null
            // context is not checked here.
            return new DataContextHelper(context).Contains(name);
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetContextItemValue<TItem>(this IDataContext context, String name)
        {
            return new DataContextHelper(context).GetContextItemValue<TItem>(name);
        }

        /// <summary>
        /// Возвращает значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>Значение объекта данных.</returns>
        public static TItem GetContextItemValue<TItem>(this IDataContext context, String name, Boolean localOnly)
        {
            return new DataContextHelper(context).GetContextItemValue<TItem>(name, localOnly);
        }

        /// <summary>
        /// Устанавливает значение объекта данных в существующем контексте данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        public static void SetContextItemValue<TItem>(this IDataContext context, String name, TItem value)
        {
            new DataContextHelper(context).SetContextItemValue(name, value);
        }

        /// <summary>
        /// Устанавливает значение объекта данных в существующем контексте данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Значения объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        public static void SetContextItemValue<TItem>(this IDataContext context, String name, TItem value, Boolean localOnly)
        {
            new DataContextHelper(context).SetContextItemValue(name, value, localOnly);
        }

        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetContextItemValue<TItem>(this IDataContext context, String name, out TItem value)
        {
            return new DataContextHelper(context).TryGetContextItemValue(name, out value);
        }

        /// <summary>
        /// Пытается получить значение объекта данных из контекста существующего контекста данных по его имени.
        /// </summary>
        /// <typeparam name="TItem">Тип объекта данных.</typeparam>
        /// <param name="context">Тип <see cref="CommonComponents.Shared.IDataContext"/>.</param>
        /// <param name="name">Имя объекта данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта будет производиться только в текущем контексте, без учета родительских контекстов.</param>
        /// <param name="value">Запрашиваемое значение объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если объект данных найден в контексте данных. Иначе возвращает <c>false</c>.</returns>
        public static Boolean TryGetContextItemValue<TItem>(this IDataContext context, String name, Boolean localOnly, out TItem value)
        {
            return new DataContextHelper(context).TryGetContextItemValue(name, localOnly, out value);
        }

    }
}
