/// <summary>
/// Task categories with fixed integer values from 0 to 5.
/// </summary>
public enum TaskType { MAIN_TASK = 0, DAILY_TASK = 1, BADGE_TASK = 2, EVENT_MILESTONE_TASK = 3, SKILL_TASK = 4,ACHIEVEMENT_TASK =5 }
