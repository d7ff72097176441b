/*
 * Picks one of four language-specific descriptions from a source object at construction, using one
 * selector per language, so subclasses only supply the selectors.
 */
using System;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model {
	internal abstract class LocalizedModelBase<T> {
		internal LocalizedModelBase(T source, Func<T, string> de, Func<T, string> fr, Func<T, string> it, Func<T, string> en, Language language) {
			// A Language value other than DE, FR, IT or EN matches no case and leaves Description
			// null.
			switch (language) {
				case Language.DE:
					Description = de(source);
					return;
				case Language.FR:
					Description = fr(source);
					return;
				case Language.IT:
					Description = it(source);
					return;
				case Language.EN:
					Description = en(source);
					return;
			}
		}

		public string Description {
			get;
		}
	}
}
