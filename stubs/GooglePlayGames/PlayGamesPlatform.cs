// Stand-in for the Google Play Games plugin. Nothing reaches a network: a silent sign-in finds no
// account, the interactive one signs a local player in, and scores and achievements are kept here
// and printed by the leaderboard and achievements screens.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static bool DebugLogEnabled;
        readonly List<string> scores = new List<string>();
        readonly List<string> achievements = new List<string>();

        public bool authenticated { get; private set; }
        public ILocalUser localUser => this;

        /// <summary>Becomes Social.Active; a reloaded scene keeps the platform and its player.</summary>
        public static void Activate()
        {
            if (!(Social.Active is PlayGamesPlatform)) Social.Active = new PlayGamesPlatform();
        }

        public void Authenticate(Action<bool> callback, bool silent)
        {
            if (!silent) authenticated = true;
            PlayerLoop.Report("Play Games " + (silent ? "silent sign-in: " : "sign-in: ") + (authenticated ? "signed in" : "no account"));
            callback(authenticated);
        }

        public void Authenticate(Action<bool> callback)
        {
            Authenticate(callback, false);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            scores.Add(board + " " + score);
            PlayerLoop.Report("Play Games score " + board + " " + score);
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            achievements.Add(achievementID + " " + progress + "%");
            PlayerLoop.Report("Play Games achievement " + achievementID + " " + progress + "%");
            callback(true);
        }

        public void ShowLeaderboardUI(string board)
        {
            PlayerLoop.Report("Play Games leaderboard " + board + ": " + string.Join(", ", scores.FindAll(s => s.StartsWith(board + " "))));
        }

        public void ShowAchievementsUI()
        {
            PlayerLoop.Report("Play Games achievements: " + string.Join(", ", achievements));
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    // Imported by the game's scripts but not used: a stand-in so that the namespace exists.
    public static class CommonTypes
    {
    }
}
