// Stand-in for the Play Games service: it prints the leaderboard that it would show.
namespace GooglePlayGames;

public class PlayGamesPlatform
{
    public static readonly PlayGamesPlatform Instance = new();

    public void ShowLeaderboardUI(string leaderboardId) => System.Console.WriteLine($"Leaderboard {leaderboardId}");
}
