/*
 * Keeps a list of IObserver and, on NotifyObservers, calls Update on each in list order, passing
 * itself.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model
{
    public class Observable
    {
        private IList<IObserver> observers = new List<IObserver>();
        public virtual IList<IObserver> Observers
        {
            get { return observers; }
            set { observers = value; }
        }

        /// <summary>
        /// With the default List, adding or removing observers inside Update stops the loop with an
        /// InvalidOperationException.
        /// </summary>
        public virtual void NotifyObservers()
        {
            foreach (IObserver observer in observers)
                observer.Update(this);
        }
    }
}
