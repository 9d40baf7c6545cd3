/// <summary>
/// Keeps one shared set of flags and reports whether every condition has the form "flag:" followed
/// by a set flag; an empty list passes.
/// </summary>
public static class Globals
{
    public static HashSet<string> flags = new HashSet<string>();

    public static bool CheckConditions(List<string> conditions)
    {
        return conditions.All(condition => condition.StartsWith("flag:") && flags.Contains(condition.Substring(5)));
    }
}
