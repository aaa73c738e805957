using System;

namespace App.DynamicDispatch {
	internal class TypeName {
		private string name;
		public AssemblyReference Reference;
		public TypeName(Type type) {
			name = type.FullName;
			Reference = new AssemblyReference { AssemblyName = type.Assembly.FullName };
		}
		protected TypeName(TypeName typeName) {
			name = typeName.Name;
			Reference = typeName.Reference;
		}
		public virtual OperandType Kind { get { return 0; } }
		public virtual string Name {
			get { return name; }
			set { name = value; }
		}
		public virtual string QualifiedName { get { return Name + ", " + Reference.AssemblyName; } }
	}
	internal class TypeNameWrapper: TypeName {
		public TypeNameWrapper(TypeName typeName): base(typeName) {}
	}
	internal sealed class AssemblyReference {
		public string AssemblyName;
	}
}
