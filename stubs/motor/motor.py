"""Stand-in for the web booking engine (MotorDeReservar/index.php?controller=sincronizacion) that
src/SincronizacionDelMotor.cs calls. It serves the same GET actions on 127.0.0.1 and keeps the bookings
in a JSON file. Only Python's standard library.

    python3 stubs/motor/motor.py [--puerto 8765] [--archivo F]            serve
    python3 stubs/motor/motor.py [--archivo F] agregar CAMPO=VALOR ...    add a pending web booking
      (fields of ReservaSincro, e.g. DNI=30111222 Nombre=Ana Id_unidad=3 Desde=2026-08-10 Hasta=2026-08-12)
"""
import argparse, datetime, json, os, sys, tempfile
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs


def leer(archivo):
    if not os.path.exists(archivo):
        return []
    with open(archivo, encoding="utf-8") as f:
        return json.load(f)


def guardar(archivo, reservas):
    with open(archivo + ".tmp", "w", encoding="utf-8") as f:
        json.dump(reservas, f, ensure_ascii=False, indent=1)
    os.replace(archivo + ".tmp", archivo)


def fecha(yyyymmdd):
    return datetime.datetime.strptime(yyyymmdd, "%Y%m%d").strftime("%Y-%m-%dT00:00:00")


def responder(archivo, q):
    """Runs one action; returns the reply text."""
    reservas = leer(archivo)
    accion = q.get("action", "")
    if accion == "reservas":
        # Web bookings not yet taken by the program.
        return json.dumps([r for r in reservas if not r["Sincronizada"]], ensure_ascii=False)
    if accion == "ReservaSincronizada":
        propias = [r for r in reservas if str(r["ID"]) == q.get("id")]
    elif accion == "ReservaNueva":
        # A booking made in the program: it blocks the unit on the web.
        propias = [dict(ID=len(reservas) + 1, Sincronizada=True, Cancelada=False)]
        reservas += propias
    else:
        propias = [r for r in reservas if str(r.get("IdSistema")) == q.get("idSistema")]
    if not propias or accion not in ("ReservaSincronizada", "ReservaNueva", "CambiarLugar", "CambioDesdeHasta", "CancelarReserva"):
        return "ERROR"
    for r in propias:
        if accion == "ReservaSincronizada":
            r.update(Sincronizada=True, IdSistema=int(q["idSistema"]))
        if accion == "ReservaNueva":
            r.update(IdSistema=int(q["id"]), Id_unidad=int(q["idUnidad"]))
        if accion == "CambiarLugar":
            r.update(Id_unidad=int(q["idUnidad"]))
        if accion in ("ReservaNueva", "CambioDesdeHasta"):
            r.update(Desde=fecha(q["Desde"]), Hasta=fecha(q["Hasta"]))
        if accion == "CancelarReserva":
            r.update(Cancelada=True)
    guardar(archivo, reservas)
    return "OK"


def servir(archivo, puerto):
    class Atender(BaseHTTPRequestHandler):
        def do_GET(self):
            q = {k: v[0] for k, v in parse_qs(urlparse(self.path).query).items()}
            texto = responder(archivo, q).encode("utf-8")
            self.send_response(200)
            self.send_header("Content-Type", "text/plain; charset=utf-8")
            self.send_header("Content-Length", str(len(texto)))
            self.end_headers()
            self.wfile.write(texto)

    print("Motor de reservas (stand-in) en http://127.0.0.1:%d/ , reservas en %s" % (puerto, archivo), flush=True)
    HTTPServer(("127.0.0.1", puerto), Atender).serve_forever()


def agregar(archivo, campos):
    reservas = leer(archivo)
    hoy = datetime.date.today()
    r = dict(ID=len(reservas) + 1, Nombre="", Apellido="", DNI="0", Forma_Pago=0, Mail="", Domicilio="", Celular="",
             Provincia="", Localidad="", Precio=0, Observaciones="", Unidad="", Id_unidad=0, Personas=1,
             Desde="%sT00:00:00" % (hoy + datetime.timedelta(days=1)), Hasta="%sT00:00:00" % (hoy + datetime.timedelta(days=2)),
             Fecha_Creada=datetime.datetime.now().isoformat(timespec="seconds"), Sincronizada=False, Cancelada=False)
    for c in campos:
        k, v = c.split("=", 1)
        r[k] = int(v) if k in ("Id_unidad", "Personas", "Forma_Pago") else float(v) if k == "Precio" else v
    reservas.append(r)
    guardar(archivo, reservas)
    print("Reserva web %d agregada (pendiente)" % r["ID"])


if __name__ == "__main__":
    p = argparse.ArgumentParser(description="Stand-in for the web booking engine.")
    p.add_argument("--puerto", type=int, default=8765)
    p.add_argument("--archivo", default=os.path.join(tempfile.gettempdir(), "motor_reservas.json"))
    p.add_argument("orden", nargs="*", help="agregar CAMPO=VALOR ...")
    a = p.parse_args()
    if a.orden[:1] == ["agregar"]:
        agregar(a.archivo, a.orden[1:])
    elif a.orden:
        sys.exit("Orden desconocida: " + a.orden[0])
    else:
        servir(a.archivo, a.puerto)
