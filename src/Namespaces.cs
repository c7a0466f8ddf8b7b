// Espacios de nombres que algunos formularios importan (using) y que no tienen tipos.
namespace LOGISTICAS { }
namespace Utilidades { }
