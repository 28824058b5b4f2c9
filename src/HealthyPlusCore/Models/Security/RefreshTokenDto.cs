namespace HealthyPlusCore.Models.Security;

// Mapped by MappingProfile; no job uses it yet.
public class RefreshTokenDto { }
