using System;

namespace MamClient2.Infrastructure.Interface
{
    /// <summary>
    /// Event data of the event broker's topics. IsSetting tells a two-way topic which way it runs.
    /// </summary>
    public class MamEventArgs<T> : EventArgs
    {
        public MamEventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; set; }

        public bool IsSetting { get; set; }
    }
}
