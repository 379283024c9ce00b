/// <summary>
/// Holds five achievement identifiers and one leaderboard identifier as string constants; because
/// they are const, their values are compiled into any calling code, so changing one means
/// rebuilding the assemblies that use it.
/// </summary>
public static class GPGSIds {
    public const string achievement_1000_deaths = "YOUR_ACHIEVEMENT_1000_DEATHS_ID";
    public const string achievement_10_deaths   = "YOUR_ACHIEVEMENT_10_DEATHS_ID";
    public const string leaderboard_best_players = "YOUR_LEADERBOARD_BEST_PLAYERS_ID";
    public const string achievement_5_deaths = "YOUR_ACHIEVEMENT_5_DEATHS_ID";
    public const string achievement_50_deaths = "YOUR_ACHIEVEMENT_50_DEATHS_ID";
    public const string achievement_100_deaths = "YOUR_ACHIEVEMENT_100_DEATHS_ID";


}
