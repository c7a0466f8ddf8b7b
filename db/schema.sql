-- Tablas de BookerPlus (MariaDB). Cada parte del programa agrega aqui las suyas.
SET NAMES utf8mb4;

-- == reservas y clientes ==
-- Clientes (huéspedes), por DNI.
CREATE TABLE clientes (
  dni int NOT NULL PRIMARY KEY,
  nombre varchar(100) NOT NULL,
  telefono varchar(30) NOT NULL DEFAULT '',
  celular varchar(30) NOT NULL DEFAULT '',
  direccion varchar(100) NOT NULL DEFAULT '',
  mail varchar(60) NOT NULL DEFAULT '',
  id_localidad int NULL,
  profesion varchar(60) NOT NULL DEFAULT '',
  fecha_nac date NULL,
  foto_dni mediumblob NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Reservas: id es el Nro.
CREATE TABLE reservas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  desde date NOT NULL,
  hasta date NOT NULL,
  id_estado int NOT NULL,
  precio decimal(12,2) NOT NULL DEFAULT 0,
  observaciones varchar(500) NOT NULL DEFAULT '',
  comentarios varchar(150) NOT NULL DEFAULT '',
  dni_cliente int NOT NULL,
  dni_usuario int NULL,
  creada datetime NOT NULL,
  modificada datetime NOT NULL,
  cerrada tinyint(1) NOT NULL DEFAULT 0,
  desayuno tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Estadías de una reserva: compleja = 1 es una estadía en una unidad (con paquete y tipo de
-- reserva), 0 un adicional. Hasta no se incluye (día de salida).
CREATE TABLE estadias (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_reserva int NOT NULL,
  id_lugar int NOT NULL,
  desde date NOT NULL,
  hasta date NOT NULL,
  detalle varchar(100) NOT NULL DEFAULT '',
  importe decimal(12,2) NOT NULL DEFAULT 0,
  compleja tinyint(1) NOT NULL DEFAULT 1,
  personas int NOT NULL DEFAULT 1,
  id_tipo_reserva int NULL,
  id_paquete int NULL,
  cuna tinyint(1) NOT NULL DEFAULT 0,
  KEY (id_reserva),
  KEY (id_lugar, desde)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- == lugares y catalogos ==
-- Tipos de lugar: unidades del hotel (unidad), unidades de la inmobiliaria (unidad y
-- unidad_externa) y adicionales (ninguna de las dos: cocheras, playas, ...).
CREATE TABLE tipos_lugares (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion varchar(60) NOT NULL,
  unidad tinyint(1) NOT NULL DEFAULT 0,
  unidad_externa tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO tipos_lugares (descripcion, unidad, unidad_externa) VALUES ('Habitaciones', 1, 0), ('Departamentos', 1, 1);

-- Todos los lugares reservables (cUnidad, cUnidadExterna, cAdicional según su tipo).
-- id_tipo_condicion e id_tipo_reserva (armado) son de las unidades del hotel; id_tipo_reserva es
-- el tipo original en las externas; dni_propietario es de las externas y los adicionales.
-- Eliminar solo da de baja (vigente = 0): las estadías viejas siguen apuntando al lugar.
CREATE TABLE lugares (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  id_tipo_lugar int NOT NULL,
  id_tipo_condicion int NULL,
  id_tipo_reserva int NULL,
  dni_propietario int NULL,
  vigente tinyint(1) NOT NULL DEFAULT 1
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Condición de una unidad (limpia, sucia, ...); color es el ARGB.
CREATE TABLE tipos_condiciones (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  color int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO tipos_condiciones (nombre, color) VALUES ('Limpia', -16744448);

-- Tipos de reserva o armado de una unidad.
CREATE TABLE tipos_reservas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO tipos_reservas (nombre) VALUES ('Doble');

CREATE TABLE servicios (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- El primero es el paquete por defecto (reservas del motor).
CREATE TABLE paquetes (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO paquetes (nombre) VALUES ('Solo alojamiento');

-- Estados de reserva. inicial: puede empezar una reserva nueva (el primero es el de las reservas
-- del motor); senia: pide seña; cancelada: reserva cancelada; vencido: cConfiguracion.EstadoVencido.
CREATE TABLE estados (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  color int NOT NULL,
  inicial tinyint(1) NOT NULL DEFAULT 0,
  senia tinyint(1) NOT NULL DEFAULT 0,
  cancelada tinyint(1) NOT NULL DEFAULT 0,
  vencido tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO estados (id, nombre, color, inicial, senia, cancelada, vencido) VALUES
  (1, 'Reservada', -16776961, 1, 0, 0, 0), (2, 'Señada', -16744448, 1, 1, 0, 0),
  (3, 'Vencida', -23296, 0, 0, 0, 1), (4, 'Cancelada', -65536, 0, 0, 1, 0);

-- Estados a los que se puede pasar desde cada estado (cEstado.Siguientes).
CREATE TABLE estados_siguientes (
  id_estado int NOT NULL,
  id_siguiente int NOT NULL,
  PRIMARY KEY (id_estado, id_siguiente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO estados_siguientes VALUES (1, 2), (1, 3), (1, 4), (2, 4), (3, 1), (3, 2), (3, 4), (4, 1);

-- Leyendas de mail: id_estado NULL = particular; si no, la del estado (una por estado).
CREATE TABLE leyendas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  titulo varchar(100) NOT NULL,
  descripcion varchar(500) NOT NULL DEFAULT '',
  id_estado int NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tipos_reparaciones (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Mucamas: el tipo de cambio que hace y las unidades del hotel que tiene asignadas.
CREATE TABLE tipos_cambios (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE mucamas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  id_tipo_cambio int NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE mucamas_lugares (
  id_mucama int NOT NULL,
  id_lugar int NOT NULL,
  PRIMARY KEY (id_mucama, id_lugar)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- == bancos, cuentas y contratos ==
CREATE TABLE bancos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(100) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Sucursales de un banco, por número.
CREATE TABLE sucursales (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_banco int NOT NULL,
  numero int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tipos_cuentas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Propietarios, por DNI. tipo: 0 inmobiliaria, 1 propio, 2 personal a cargo. baja = 1 dado de baja.
CREATE TABLE propietarios (
  dni int NOT NULL PRIMARY KEY,
  nombre varchar(100) NOT NULL,
  telefono varchar(30) NOT NULL DEFAULT '',
  celular varchar(30) NOT NULL DEFAULT '',
  direccion varchar(100) NOT NULL DEFAULT '',
  mail varchar(60) NOT NULL DEFAULT '',
  id_localidad int NULL,
  tipo smallint NOT NULL DEFAULT 0,
  baja tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Cuentas bancarias; propia = del establecimiento, es_cuit = 0 si el número es un CUIL.
CREATE TABLE cuentas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  titular varchar(100) NOT NULL,
  cuit_cuil varchar(100) NOT NULL DEFAULT '',
  cbu varchar(23) NOT NULL DEFAULT '',
  nro_cuenta varchar(20) NOT NULL,
  propia tinyint(1) NOT NULL DEFAULT 0,
  es_cuit tinyint(1) NOT NULL DEFAULT 1,
  id_tipo_cuenta int NOT NULL,
  id_banco int NOT NULL,
  id_sucursal int NOT NULL,
  dni_propietario int NOT NULL,
  baja tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Contratos sobre una cuenta; abierto mientras hasta no pasó.
CREATE TABLE contratos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion varchar(100) NOT NULL,
  id_cuenta int NOT NULL,
  desde date NOT NULL,
  hasta date NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- == configuracion ==
-- Configuración del programa: una sola fila (id 1), la que lee ctrlConfiguracion al arrancar.
CREATE TABLE configuraciones (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  hora_check_in varchar(5) NOT NULL DEFAULT '14',
  hora_check_out varchar(5) NOT NULL DEFAULT '10',
  texto_check_out varchar(500) NOT NULL DEFAULT '',
  enviar_email tinyint(1) NOT NULL DEFAULT 0,
  server_host varchar(200) NOT NULL DEFAULT '',
  puerto int NOT NULL DEFAULT 587,
  hotel_nombre varchar(100) NOT NULL DEFAULT '',
  hotel_direccion varchar(100) NOT NULL DEFAULT '',
  hotel_telefono varchar(30) NOT NULL DEFAULT '',
  hotel_mail varchar(60) NOT NULL DEFAULT '',
  inmobiliaria_nombre varchar(100) NOT NULL DEFAULT '',
  inmobiliaria_direccion varchar(100) NOT NULL DEFAULT '',
  inmobiliaria_telefono varchar(30) NOT NULL DEFAULT '',
  inmobiliaria_mail varchar(60) NOT NULL DEFAULT '',
  incluir_adicionales tinyint(1) NOT NULL DEFAULT 0,
  id_subconcepto_a_cuenta int NULL,
  -- Dirección del motor de reservas web (el stand-in de stubs/motor en esta máquina).
  motor_sitio varchar(200) NOT NULL DEFAULT 'http://127.0.0.1:8765/MotorDeReservar/index.php'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
-- 3: el subconcepto "A cuenta" de la caja.
INSERT INTO configuraciones (id, id_subconcepto_a_cuenta) VALUES (1, 3);

-- == usuarios, permisos y notas ==
-- Localidades. La primera (id 1) es la que se toma por defecto.
CREATE TABLE localidades (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO localidades (nombre) VALUES ('Sin especificar');

-- Perfiles de permisos. "Administrador" (todo permitido) es el del primer usuario.
CREATE TABLE permisos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(40) NOT NULL,
  ventas tinyint(1) NOT NULL DEFAULT 0,
  ocupaciones tinyint(1) NOT NULL DEFAULT 0,
  reservas tinyint(1) NOT NULL DEFAULT 0,
  unidades tinyint(1) NOT NULL DEFAULT 0,
  usuarios tinyint(1) NOT NULL DEFAULT 0,
  cuentas tinyint(1) NOT NULL DEFAULT 0,
  cajas tinyint(1) NOT NULL DEFAULT 0,
  operaciones tinyint(1) NOT NULL DEFAULT 0,
  configuracion tinyint(1) NOT NULL DEFAULT 0,
  bar tinyint(1) NOT NULL DEFAULT 0,
  verificador tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO permisos VALUES (1, 'Administrador', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);

-- Juegos de colores (ARGB) de la interfaz; todos los usuarios usan "Defecto".
CREATE TABLE interfaces (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(40) NOT NULL,
  btn_normal int NOT NULL,
  btn_hover int NOT NULL,
  fondo int NOT NULL,
  grilla int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO interfaces VALUES (1, 'Defecto', -5880186, -4167950, -12566464, -8571547);

-- Usuarios, por DNI; baja = 1 es un usuario dado de baja.
CREATE TABLE usuarios (
  dni int NOT NULL PRIMARY KEY,
  nombre varchar(100) NOT NULL,
  telefono varchar(30) NOT NULL DEFAULT '',
  celular varchar(30) NOT NULL DEFAULT '',
  direccion varchar(100) NOT NULL DEFAULT '',
  mail varchar(60) NOT NULL DEFAULT '',
  id_localidad int NOT NULL,
  id_permiso int NOT NULL,
  password varchar(4) NOT NULL,
  id_interfaz int NOT NULL,
  password_mail varchar(40) NOT NULL DEFAULT '',
  baja tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Notas entre usuarios (novedades) o de mantenimiento (a uno mismo).
CREATE TABLE notas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dni_emisor int NOT NULL,
  dni_receptor int NULL,
  escrito datetime NOT NULL,
  modificado datetime NOT NULL,
  nota varchar(1000) NOT NULL,
  respuesta varchar(1000) NOT NULL DEFAULT '',
  mantenimiento tinyint(1) NOT NULL DEFAULT 0,
  leida tinyint(1) NOT NULL DEFAULT 0,
  KEY (dni_receptor)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- == ocupaciones y causas ==
-- Causas: mantenimiento o bloqueo de un lugar. Hasta no se incluye.
CREATE TABLE causas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_lugar int NOT NULL,
  desde date NOT NULL,
  hasta date NOT NULL,
  descripcion varchar(200) NOT NULL DEFAULT '',
  KEY (id_lugar, desde)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- == caja y pagos ==
-- Cajas: la actual es la última abierta; al arrancar se abre una por día y las anteriores
-- quedan abiertas hasta que se cierran desde su ventana.
CREATE TABLE cajas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha date NOT NULL,
  cerrada tinyint(1) NOT NULL DEFAULT 0,
  cierre datetime NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Conceptos y subconceptos de las operaciones. El concepto 1 es el de los pagos de reservas:
-- su subconcepto 2 es el de las señas y el 3 el de los pagos a cuenta. id_lugar: unidad externa
-- o adicional al que se deriva el subconcepto (NULL si ninguno).
CREATE TABLE conceptos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion varchar(60) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO conceptos (id, descripcion) VALUES (1, 'Reservas');
CREATE TABLE subconceptos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_concepto int NOT NULL,
  descripcion varchar(60) NOT NULL,
  id_lugar int NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO subconceptos (id, id_concepto, descripcion) VALUES (1, 1, 'Pagos'), (2, 1, 'Señas'), (3, 1, 'A cuenta');
UPDATE configuraciones SET id_subconcepto_a_cuenta = 3 WHERE id = 1;

-- Formas de pago; enviar_datos = 0: al confirmar una seña se imprime el comprobante.
CREATE TABLE formas_pago (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  efectivo tinyint(1) NOT NULL DEFAULT 0,
  ingreso tinyint(1) NOT NULL DEFAULT 1,
  egreso tinyint(1) NOT NULL DEFAULT 1,
  tarjeta tinyint(1) NOT NULL DEFAULT 0,
  banco tinyint(1) NOT NULL DEFAULT 0,
  enviar_datos tinyint(1) NOT NULL DEFAULT 0,
  activa tinyint(1) NOT NULL DEFAULT 1,
  pide_comprobante tinyint(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO formas_pago (nombre, efectivo) VALUES ('Efectivo', 1);

-- Operaciones de caja: pagos y señas de reservas (id_reserva, id_estadia) y asientos (sin
-- reserva). Una seña pendiente todavía no entró a ninguna caja (id_caja NULL); fecha es entonces
-- su vencimiento. vista = verificada.
CREATE TABLE operaciones (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_caja int NULL,
  fecha datetime NOT NULL,
  id_concepto int NOT NULL,
  id_subconcepto int NOT NULL,
  importe decimal(12,2) NOT NULL,
  id_forma_pago int NOT NULL,
  detalle varchar(200) NOT NULL DEFAULT '',
  ingreso tinyint(1) NOT NULL DEFAULT 1,
  vista tinyint(1) NOT NULL DEFAULT 0,
  id_reserva int NULL,
  id_estadia int NULL,
  senia tinyint(1) NOT NULL DEFAULT 0,
  pendiente tinyint(1) NOT NULL DEFAULT 0,
  KEY (id_caja),
  KEY (id_reserva)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Artículos del bar; vigente = 0 es uno dado de baja (las ventas viejas lo siguen nombrando).
CREATE TABLE articulos (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre varchar(60) NOT NULL,
  precio decimal(12,2) NOT NULL,
  vigente tinyint(1) NOT NULL DEFAULT 1
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Ventas (consumos) cargadas a una estadía; suman al total de ventas de la reserva.
CREATE TABLE ventas (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_reserva int NOT NULL,
  id_estadia int NOT NULL,
  id_articulo int NOT NULL,
  cantidad int NOT NULL,
  precio decimal(12,2) NOT NULL,
  fecha datetime NOT NULL,
  KEY (id_reserva)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
