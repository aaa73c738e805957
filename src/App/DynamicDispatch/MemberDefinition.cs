using System.Reflection.Emit;

namespace App.DynamicDispatch {
	internal class MemberDefinition: NamedItem {
		public MemberKind flags;
		public bool IsVisible {
			get { return (flags & MemberKind.POINTER) == MemberKind.POINTER; }
			set {
				if (value) flags |= MemberKind.POINTER;
				else flags &= ~MemberKind.POINTER;
			}
		}
		public bool IsEnabled {
			get { return (flags & MemberKind.REFERENCE) == MemberKind.REFERENCE; }
			set {
				if (value) flags |= MemberKind.REFERENCE;
				else flags &= ~MemberKind.REFERENCE;
			}
		}
		public TypeName[] Parameters;
		public TypeName[] GenericParameters;
		public TypeName ReturnType;
		public MemberDefinition(string name): base(name) {}
	}
}
