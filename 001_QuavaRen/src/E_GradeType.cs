/// <summary>
/// Monster grades under their other names. From Hero (boss) up, GameUIManger's boss panel shows the
/// HP, so StateinfoUIManager gives only the grades below it an HP bar of their own.
/// </summary>
public static class E_GradeType
{
	public const eGRADE Hero = eGRADE.BOSS;
}
