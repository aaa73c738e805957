using System;

namespace App.DynamicDispatch {
	internal sealed class MethodEntry: MemberDefinition {
		public long Token;
		internal PayloadReader Metadata;
		public Opcode Flags;
		public TypeName[] CustomAttributes;
		public ParseState[] Exceptions;
		public int MaxStack;
		public object Tag;
		public bool IsHidden { get { return (Flags & Opcode.METHODWILLUSEGENERICARRAY) == Opcode.METHODWILLUSEGENERICARRAY; }
			set {
				if (value) Flags |= Opcode.METHODWILLUSEGENERICARRAY;
				else Flags &= ~Opcode.METHODWILLUSEGENERICARRAY;
			}
		}
		public bool IsSpecialName { get { return (Flags & Opcode.OBJECTOVERRIDEHASBASETYPEDCALL) == Opcode.OBJECTOVERRIDEHASBASETYPEDCALL; }
			set {
				if (value) Flags |= Opcode.OBJECTOVERRIDEHASBASETYPEDCALL;
				else Flags &= ~Opcode.OBJECTOVERRIDEHASBASETYPEDCALL;
			}
		}
		public bool IsStaticMember { get { return (Flags & Opcode.THISISSTATIC) == Opcode.THISISSTATIC; }
			set {
				if (value) Flags |= Opcode.THISISSTATIC;
				else Flags &= ~Opcode.THISISSTATIC;
			}
		}
		public bool IsAbstractMember { get { return (Flags & Opcode.NEEDSRUNTIMEGENERATEDVERSION) == Opcode.NEEDSRUNTIMEGENERATEDVERSION; }
			set {
				if (value) Flags |= Opcode.NEEDSRUNTIMEGENERATEDVERSION;
				else Flags &= ~Opcode.NEEDSRUNTIMEGENERATEDVERSION;
			}
		}
		public MethodEntry(string name): base(name) => MaxStack = 8;
	}
}
