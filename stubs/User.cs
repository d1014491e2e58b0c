// Stand-in for the sign-in of the doctor, which is not rebuilt here: the signed-in doctor is the system user, and the signature is that user's name.
namespace Lormebex.Echo {

using System;

public class User {
	public static readonly User Current = new User();

	public string Podpis = Environment.UserName;
}
}
