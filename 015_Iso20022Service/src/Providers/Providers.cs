/*
 * Supplies ambient, replaceable sources of ids and of the current time. Each abstract provider
 * exposes a static Current that starts as its default implementation, can be swapped by assignment
 * and is restored with ResetToDefault.
 */
namespace Iso20022Service.Providers
{
    using System;

    // We know that there are quite a lot providers out there for this task.
    // So why is there this code? Why is there this pattern which seems to just cause more work to do for us?
    // It is quite simple. We need the less dependencies possible right now, and we don't know which provider/implementation 
    // we will use in the future.
    // It is better to have this mechanism ready now, than to change all the code 
    // since we are using some external NuGet package at some later time.
    public abstract class IdProvider 
    {
        public static IdProvider Current {
            get { return current; }
            // Null is refused, so Current never returns null.
            set { current = (value ?? throw new ArgumentNullException("value")); }
        }

        public static void ResetToDefault () {
            current = DefaultIdProvider.Instance;
        }

        public abstract string Id { get; }
        protected IdProvider () { }


        /// <summary>
        /// The field is static and shared by all callers and threads, so a replacement affects
        /// every later read until it is reset.
        /// </summary>
        static IdProvider current = DefaultIdProvider.Instance;
    }

    public class DefaultIdProvider : IdProvider
    {
        public static IdProvider Instance => instance;
        /// <summary>
        /// Each read gives a new value: the first 34 of the 36 characters of a hyphenated GUID,
        /// which stays under the 35-character limit on UniqueDocumentId.
        /// </summary>
        public override string Id => Guid.NewGuid().ToString().Substring(0, 34);

        public DefaultIdProvider () { }
        static readonly DefaultIdProvider instance = new DefaultIdProvider();
    }

    // We know that there are quite a lot providers out there for this task.
    // So why is there this code? Why is there this pattern which seems to just cause more work to do for us?
    // It is quite simple. We need the less dependencies possible right now, and we don't know which provider/implementation 
    // we will use in the future.
    // It is better to have this mechanism ready now, than to change all the code 
    // since we are using some external NuGet package at some later time.
    public abstract class TimeProvider
    {
        public static TimeProvider Current {
            get { return current; }
            // Follows the same null rule as IdProvider.Current.
            set { current = (value ?? throw new ArgumentNullException("value")); }
        }
        
        public static void ResetToDefault () {
            current = DefaultTimeProvider.Instance;
        }

        /// <summary>
        /// Read once per header, when a Pain001Generator is constructed.
        /// </summary>
        public abstract DateTime Now { get; }
        protected TimeProvider () { }


        static TimeProvider current = DefaultTimeProvider.Instance;
    }
    

    public class DefaultTimeProvider : TimeProvider
    {
        /// <summary>
        /// Local system time, which is what Pain001Generator writes as the header's creation time
        /// by default.
        /// </summary>
        public override DateTime Now => DateTime.Now;
        public static TimeProvider Instance => instance;

        public DefaultTimeProvider () { }
        static readonly DefaultTimeProvider instance = new DefaultTimeProvider();
    }
}
