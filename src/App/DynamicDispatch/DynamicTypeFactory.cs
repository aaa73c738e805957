using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

namespace App.DynamicDispatch {
	internal sealed class DynamicTypeFactory {
		private ModuleBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("DynamicInvokers"), AssemblyBuilderAccess.Run).DefineDynamicModule("DynamicInvokers");
		public Module MainModule => typeof(DynamicTypeFactory).Module;
		public Type GetDelegateType(string name, Type returnType, Type[] parameterTypes) => Expression.GetDelegateType(parameterTypes.Concat(new[] { returnType }).ToArray());
		// An object whose method, named like the DynamicMethod, binds it to a target.
		public object CreateInvokerInstance(DynamicMethod method, Type delegateType) {
			var type = builder.DefineType("Bind" + method.Name, TypeAttributes.Public);
			var field = type.DefineField("bind", typeof(Func<object, Delegate>), FieldAttributes.Public);
			var il = type.DefineMethod(method.Name, MethodAttributes.Public, typeof(Delegate), new[] { typeof(object) }).GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldfld, field);
			il.Emit(OpCodes.Ldarg_1);
			il.Emit(OpCodes.Callvirt, typeof(Func<object, Delegate>).GetMethod("Invoke"));
			il.Emit(OpCodes.Ret);
			var created = type.CreateType();
			var instance = Activator.CreateInstance(created);
			created.GetField("bind").SetValue(instance, new Func<object, Delegate>(target => method.CreateDelegate(delegateType, target)));
			return instance;
		}
	}
}
