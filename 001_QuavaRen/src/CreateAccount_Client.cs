/// <summary>
/// The result RES_CreateAccount_atServer carries as an int.
/// </summary>
public enum CreateAccount_Client
{
	Success = 0,
	Fail = 1,
}
