using System;
using System.Linq;
using System.Reflection;

namespace App.DynamicDispatch {
	internal interface IMethodInvoker {
		object Invoke(object instance, object[] arguments);
	}
	[Flags] internal enum Opcode { METHODWILLUSEGENERICARRAY = 1, OBJECTOVERRIDEHASBASETYPEDCALL = 2, THISISSTATIC = 4, NEEDSRUNTIMEGENERATEDVERSION = 8 }
	[Flags] internal enum MemberKind { POINTER = 1, REFERENCE = 2 }
	[Flags] internal enum OperandType { ARRAY = 1 }
	internal sealed class ParseState {}
	internal sealed class PayloadReader {}
	// The program module's own method definitions: entry N is the method of token 0x06000000 + N.
	internal sealed class MethodTable {
		private Module module = typeof(MethodTable).Module;
		public MethodEntry GetEntry(int index) {
			var method = module.ResolveMethod(0x06000000 + index);
			return new MethodEntry(method.Name) {
				Token = method.MetadataToken,
				Owner = new TypeName(method.DeclaringType),
				Parameters = method.GetParameters().Select(p => new TypeName(p.ParameterType)).ToArray(),
				ReturnType = new TypeName(method is MethodInfo info ? info.ReturnType : typeof(void)),
				IsStaticMember = method.IsStatic,
				IsAbstractMember = true
			};
		}
	}
}
