namespace App.DynamicDispatch {
	internal class NamedItem {
		private string name;
		public TypeName Owner;
		public virtual string Name {
			get { return name; }
			set { name = value; }
		}
		public NamedItem(string name) => this.name = name;

	}
}
