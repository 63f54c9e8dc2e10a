/*
 * Named, mutable list of strategies that uses copy-on-write so readers need no lock. Every
 * mutation runs under one lock: it clones the current list, changes the copy and swaps it in
 * behind a memory barrier. Once published, a list is never modified, so readers such as Count, the
 * indexer, Contains and enumeration always see a consistent list. MakeStrategyList and AsReadOnly
 * hand out independent snapshots, and Add rejects null and duplicate strategies.
 */
namespace CommonComponents.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using System.Collections;
    using System.Collections.ObjectModel;

    [DebuggerDisplay("{Name}{DebuggerView}")]
    public sealed class StrategyChain : IStrategyChain, IList<IStrategy>
    {
        /// <summary>
        /// Debugger-only text built from each strategy's ToString: two strategies show as ":2
        /// [a;b]", none as ": &lt;empty&gt;".
        /// </summary>
        private string DebuggerView
        {
            get
            {
                if (this.strategies == null || this.strategies.Count == 0)
                    return ": <empty>";
                else
                    return String.Format(":{0} [{1}]", this.strategies.Count, String.Join(";", this.strategies));
            }
        }
        public StrategyChain(string chainName) : this(chainName, null)
        {}

        public StrategyChain(string chainName, IEnumerable<IStrategy> strategies)
        {
            if (String.IsNullOrEmpty(chainName))
                throw new ArgumentNullException("chainName");
            this.chainName = chainName;
            // The incoming sequence is copied, so later changes to the caller's collection do not
            // affect the chain.
            this.strategies = (strategies == null) ? new List<IStrategy>() : new List<IStrategy>(strategies);
        }


        private readonly string chainName;

        /// <summary>
        /// Not readonly because SwapStrategies replaces it wholesale; lists assigned here are never
        /// changed afterward.
        /// </summary>
        private List<IStrategy> strategies;

        private readonly object lockObject = new object();
        
        private List<IStrategy> CloneStrategies()
        {
            return new List<IStrategy>(this.strategies);
        }
        /// <summary>
        /// The barrier after the assignment publishes the new list to lock-free readers on other
        /// threads.
        /// </summary>
        private void SwapStrategies(List<IStrategy> newStrategies)
        {
            this.strategies = newStrategies;
            Thread.MemoryBarrier();
        }

        public string Name
        {
            get
            {
                return chainName;
            }
        }

        /// <summary>
        /// Works on a copy, so reversing leaves the chain untouched: [A,B,C] with
        /// ApplyDirection.Reverse yields [C,B,A].
        /// </summary>
        public IStrategy[] MakeStrategyList(ApplyDirection direction)
        {
            List<IStrategy> snapshot = this.CloneStrategies();
            if (direction == ApplyDirection.Reverse)
                snapshot.Reverse();
            return snapshot.ToArray();
        }



        /// <summary>
        /// Lock-free read against the list current at the call; a concurrent swap can make the
        /// index stale.
        /// </summary>
        public int IndexOf(IStrategy item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            return strategies.IndexOf(item);
        }

        /// <summary>
        /// An out-of-range index throws inside List.Insert before the swap, leaving the chain
        /// unchanged; RemoveAt and the setter behave the same.
        /// </summary>
        public void Insert(int index, IStrategy item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            lock (lockObject)
            {
                List<IStrategy> newStrategies = this.CloneStrategies();
                newStrategies.Insert(index, item);
                this.SwapStrategies(newStrategies);
            }
        }

        public void RemoveAt(int index)
        {
            lock (lockObject)
            {
                List<IStrategy> newStrategies = this.CloneStrategies();
                newStrategies.RemoveAt(index);
                this.SwapStrategies(newStrategies);
            }
        }

        /// <summary>
        /// Separate reads of Count and this indexer can hit different lists; use MakeStrategyList
        /// for a consistent pass.
        /// </summary>
        public IStrategy this[int index]
        {
            get
            {
                return strategies[index];
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                lock (lockObject)
                {
                    List<IStrategy> newStrategies = this.CloneStrategies();
                    newStrategies[index] = value;
                    this.SwapStrategies(newStrategies);
                }
            }
        }

        public void Add(IStrategy item)
        {
            // Duplicates are rejected by reference or Equals match. The check is repeated under
            // the lock, because another thread may add the same item in between.
            if (this.Contains(item))
                throw new ArgumentException("item");

            if (item == null)
                throw new ArgumentNullException("item");

            lock (lockObject)
            {
                //copy List<> in lock(lockObject) to preclude conflict with foreign reads

                List<IStrategy> newStrategies = this.CloneStrategies();
                if (newStrategies.Contains(item))
                    throw new ArgumentException("item");
                newStrategies.Add(item);
                this.SwapStrategies(newStrategies);
            }
        }

        /// <summary>
        /// Enumerators already running over the old list keep going over it.
        /// </summary>
        public void Clear()
        {
            lock (lockObject)
            {
                this.SwapStrategies(new List<IStrategy>());
            }
        }

        public bool Contains(IStrategy item)
        {
            return strategies.Contains(item);
        }

        public void CopyTo(IStrategy[] array, int arrayIndex)
        {
            // Throws if array is too short from arrayIndex on. The list current at the call is
            // copied, so a concurrent swap cannot mix contents.
            var current = strategies;
            for (int i = 0; i < current.Count; i++)
                array[arrayIndex + i] = current[i];
        }

        public int Count
        {
            get { return this.strategies.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The swap happens even when nothing matched, in which case the result is false and the
        /// contents are unchanged.
        /// </summary>
        public bool Remove(IStrategy item)
        {
            //copy List<> in lock(lockObject) to preclude conflict with foreign reads
            lock (lockObject) 
            {
                var newStrategies = this.CloneStrategies();
                bool result = newStrategies.Remove(item);
                this.SwapStrategies(newStrategies);
                return result;
            }
        }

        /// <summary>
        /// Enumerates the list current at the call; later mutations swap in a new list, so this
        /// enumerator never sees concurrent changes.
        /// </summary>
        public IEnumerator<IStrategy> GetEnumerator()
        {
            return this.strategies.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.strategies.GetEnumerator();
        }

        /// <summary>
        /// Read-only view over a private copy, not a live view of the chain.
        /// </summary>
        public ReadOnlyCollection<IStrategy> AsReadOnly()
        {
            return this.CloneStrategies().AsReadOnly();
        }
    }
}
