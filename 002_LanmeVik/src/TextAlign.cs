/*
 * Two enums list the same three alignments, numbered 0 to 2.
 */
namespace LanmeVik
{
	public enum CYVORIATextAlign
	{
		Left = 0,
		Center = 1,
		Right = 2
	}

	public enum PDBTextAlign
	{
		Left = 0,
		Center = 1,
		Right = 2
	}
}
