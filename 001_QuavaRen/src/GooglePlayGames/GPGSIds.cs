/*
 * Holds five compile-time string constants, one for each achievement task numbered 1 to 5.
 */
namespace GooglePlayGames {
    public static class GPGSIds {
        /// <summary>
        /// Const values are copied into calling assemblies when they compile, so any change here
        /// needs those callers rebuilt.
        /// </summary>
        public const string achievement_task_5 = "ACHIEVEMENT_ID_TASK_5";
        public const string achievement_task_1 = "ACHIEVEMENT_ID_TASK_1";
        public const string achievement_task_2 = "ACHIEVEMENT_ID_TASK_2";
        public const string achievement_task_3 = "ACHIEVEMENT_ID_TASK_3";
        public const string achievement_task_4 = "ACHIEVEMENT_ID_TASK_4";
    }
}
