#!/usr/bin/env bash
# Creates, on this machine's MariaDB (started by scripts/start-servers.sh), the user the programs log in
# with, the catalog names the given SQL reads (database "master", view sys.databases), and both databases,
# each dropped first and filled by PatchDb.exe from its embedded scripts:
#   brivedor          local database   (db_create.sql, db_populate.sql)
#   brivedor_central  central server   (central_create.sql, central_populate.sql)
# and writes the files of the seeded events and GPS tracks (scripts/seed-event-files.cs) and installs the split tool's
# stand-in.
set -u
cd "$(dirname "$0")/.."
patchdb=012_PatchDb/bin/Debug/PatchDb.exe
dotnet build 012_PatchDb/PatchDb.csproj -v q -nologo >/dev/null || { echo "PatchDb did not build" >&2; exit 1; }

mariadb <<'SQL' || exit 1
CREATE USER IF NOT EXISTS 'brivedor'@'localhost' IDENTIFIED BY 'brivedor';
CREATE USER IF NOT EXISTS 'brivedor'@'%' IDENTIFIED BY 'brivedor';
GRANT ALL PRIVILEGES ON *.* TO 'brivedor'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'brivedor'@'%';
CREATE DATABASE IF NOT EXISTS master;
CREATE DATABASE IF NOT EXISTS sys;
CREATE OR REPLACE SQL SECURITY INVOKER VIEW sys.databases AS SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA;
DROP DATABASE IF EXISTS brivedor;
CREATE DATABASE brivedor;
DROP DATABASE IF EXISTS brivedor_central;
CREATE DATABASE brivedor_central;
SQL

for step in "brivedor db_create.sql" "brivedor db_populate.sql" \
            "brivedor_central central_create.sql" "brivedor_central central_populate.sql"; do
  set -- $step
  out=$(mono "$patchdb" "Data Source=127.0.0.1,3306;Initial Catalog=$1;User ID=brivedor;Password=brivedor" "$2")
  [ "$out" = "OK" ] || { echo "PatchDb $1 $2: $out" >&2; exit 1; }
done
# The seeded events' files, in the device format, where the programs keep them (the default data folder).
data="${XDG_DATA_HOME:-$HOME/.local/share}/Brivedor/Data"
mcs -nologo -r:System.Drawing -out:/tmp/seed-event-files.exe scripts/seed-event-files.cs || exit 1
mariadb -N brivedor -e "SELECT d.serial_number, e.file_name FROM events_x1 e JOIN devices d ON d.device_id = e.device_id" |
  mono /tmp/seed-event-files.exe "$data" || exit 1
# The seeded GPS tracks' files, where the GPS tracker reads them: <data folder>/DataGps/<serial>/<file name>.
mariadb -N brivedor -e "SELECT d.serial_number, g.file_name, DATE_FORMAT(g.start_date, '%Y-%m-%dT%T'), DATE_FORMAT(g.end_date, '%Y-%m-%dT%T'),
    g.good_coordinates FROM gps_tracker g JOIN devices d ON d.device_id = g.device_id" |
  mono /tmp/seed-event-files.exe "$data/../DataGps" || exit 1
# The video split tool's stand-in (stubs/ffmpeg), where the desktop runs it: <data folder>/FFMpeg/ffmpeg.exe.
dotnet build stubs/ffmpeg/ffmpeg.csproj -v q -nologo >/dev/null || { echo "ffmpeg stand-in did not build" >&2; exit 1; }
mkdir -p "$data/../FFMpeg" && cp stubs/ffmpeg/bin/Debug/ffmpeg.exe "$data/../FFMpeg/ffmpeg.exe" || exit 1
echo "databases brivedor and brivedor_central created"
