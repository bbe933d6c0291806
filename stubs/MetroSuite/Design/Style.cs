// Stand-in for the MetroSuite UI library, which no package registry serves.
namespace MetroSuite.Design {
    /// <summary>
    /// The colour scheme a control draws itself in.
    /// </summary>
    public enum Style {
        Light,
        Dark
    }
}
