/*
 * Event argument carrying one value of type T, fixed at construction.
 */
using System;

namespace Commons
{
    public class GenericEventArgs<T> : EventArgs
    {
        public GenericEventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
