/*
 * Contract for a platform payment backend: platform identity, account session, and purchases
 * tagged with a caller-supplied order id.
 */
using Net;


public interface IPayMenent {
	PlatformType getPlatfromType();
	void Init ();
	void Login();
	void Purchase(PurchaseItem pitem, string cpOrderId);
	void Logout();
	void AccountManager();
	bool HasAccountManager();
	void onExit();
	bool init_mustbe_call();
	bool loop_check_order();
	void GameStart();
	bool is_login();
}
