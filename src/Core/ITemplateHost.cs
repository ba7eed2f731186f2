namespace Core {
	/// <summary>
	/// Window that a RandomGenerator works for.
	/// </summary>
	internal interface ITemplateHost {
	} // interface ITemplateHost
}
