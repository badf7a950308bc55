// The callers name the session manager by the older product name as well.
global using AmadeusSessionManager = quaridex.asql.SyrotecSessionManager;
