using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace App.DynamicDispatch {
	internal sealed class DynamicMethodEmitter {
		private Module module;
		public Type ReturnType;
		public Type[] ParameterTypes;
		public DynamicMethodEmitter(Module module) => this.module = module;
		// Loads the arguments (an instance method's instance first) and calls the entry's method.
		public DynamicMethod EmitDynamicMethod(MethodEntry entry) {
			var owner = Resolve(entry.Owner);
			ParameterTypes = entry.Parameters.Select(Resolve).ToArray();
			ReturnType = Resolve(entry.ReturnType);
			var method = (MethodInfo)owner.Module.ResolveMethod((int)entry.Token);
			var all = entry.IsStaticMember ? ParameterTypes : new[] { owner }.Concat(ParameterTypes).ToArray();
			var dynamicMethod = new DynamicMethod("Invoke" + entry.Token, ReturnType, all, module, true);
			var il = dynamicMethod.GetILGenerator();
			for (short i = 0; i < all.Length; i++) il.Emit(OpCodes.Ldarg, i);
			il.Emit(entry.IsStaticMember ? OpCodes.Call : OpCodes.Callvirt, method);
			il.Emit(OpCodes.Ret);
			return dynamicMethod;
		}
		private static Type Resolve(TypeName typeName) => Type.GetType(typeName.QualifiedName, true);
	}
}
