// One thing under two names: the callers use both; these point the Syrotec names at the existing classes.
global using SyrotecSessionDTO = quaridex.DAL.dtos.impl.AmadeusSessionDTO;
global using SyrotecGroupDTO = quaridex.DAL.dtos.impl.AmadeusGroupDTO;
global using SyrotecGroupMapper = quaridex.DAL.dtos.impl.AmadeusGroupMapper;
global using SyrotecClassNotEagerLoadedException = quaridex.DAL.AmadeusClassNotEagerLoadedException;
global using AmadeusSessionMapper = quaridex.DAL.dtos.impl.SyrotecSessionMapper;
global using AmadeusSessionDAO = quaridex.DAL.daos.impl.SyrotecSessionDAO;
