using System;
using System.Text;

namespace App.DynamicDispatch {
	internal sealed class GenericTypeName : TypeNameWrapper {
		private string cachedSuffix;
		public TypeName[] TypeArguments;
		public override OperandType Kind { get { return OperandType.ARRAY; } }
		public bool HasTypeArguments { get { return TypeArguments != null && TypeArguments.Length > 0; } }
		public GenericTypeName(TypeName typeName): base(typeName) {}
		public override string Name {
			get { return base.Name + BuildSuffix(); }
			set { throw new NotSupportedException(StringCrypt.Decrypt("", 63040)); }
		}
		public override string QualifiedName { get { return Name + StringCrypt.Decrypt("", 61768) + Reference.AssemblyName; } }
		private string BuildSuffix() {
			if (cachedSuffix == null) {
				var suffix = new StringBuilder();
				if (HasTypeArguments) {
					suffix.Append(StringCrypt.Decrypt("", 62889));
					for (int i = 0; i < TypeArguments.Length; i++) {
						if (i > 0) {
							suffix.Append(StringCrypt.Decrypt("", 61815));
						}
						suffix.Append(StringCrypt.Decrypt("", 62889));
						suffix.Append(TypeArguments[i].QualifiedName);
						suffix.Append(StringCrypt.Decrypt("", 59481));
					}
					suffix.Append(StringCrypt.Decrypt("", 59481));
				}
				cachedSuffix = suffix.ToString();
			}
			return cachedSuffix;
		}
	}
}
