-- Tablas de BookerPlus (MariaDB). Cada parte del programa agrega aqui las suyas.
SET NAMES utf8mb4;
