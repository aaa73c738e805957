using System.Reflection.Emit;

namespace App.DynamicDispatch {
	internal sealed class DelegateFactory {
		internal static IMethodInvoker CreateInvoker(DynamicTypeFactory factory, MethodEntry entry) {
			DynamicMethodEmitter emitter = new DynamicMethodEmitter(factory.MainModule);
			DynamicMethod method = emitter.EmitDynamicMethod(entry);
			var delegateType = factory.GetDelegateType(method.Name, emitter.ReturnType, emitter.ParameterTypes);
			if (entry.IsStaticMember) {
				return new DelegateInvoker(method.CreateDelegate(delegateType));
			}
			var instance = factory.CreateInvokerInstance(method, delegateType);
			return new ReflectionInvoker(method.Name, instance);
		}
	}
}
