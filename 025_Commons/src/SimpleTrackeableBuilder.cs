/*
 * Base for builders that produce one result while raising the inherited progress events.
 */
namespace Commons
{
	public abstract class SimpleTrackeableBuilder<TOut> : ProgressHandler 
	{
		public abstract TOut Build();
	}
}
