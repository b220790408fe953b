/*
 * Kinds of notification; values start at 1, so zero names no member.
 */
using System;

[Serializable]
public enum NotificationType
{
	Quest = 1,
	Buff = 2,
	Debuff = 3,
	LevelUpMessage = 4,
	DevConsoleMessage = 5,
}
