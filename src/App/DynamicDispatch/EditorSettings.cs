namespace App.DynamicDispatch
{
	// The type of Out_Editor's editorSettings field; nothing reads it yet.
	internal sealed class EditorSettings
	{
	}
}
