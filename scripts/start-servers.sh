#!/usr/bin/env bash
# Starts the servers the programs and the tests talk to on this machine, and waits until each answers:
#   MariaDB (both databases), vsftpd on 127.0.0.1:21 (FTP storage, local user brivedor/brivedor),
#   moto_server on 127.0.0.1:5000 (S3 storage, with the program's buckets), aiosmtpd on 127.0.0.1:8025 (mail).
#   sshd on 127.0.0.1:2222 (the DrivePad camera's session, local user camera/camera).
set -u
if ! mariadb-admin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe >/dev/null 2>&1 &))
  for i in $(seq 1 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb-admin ping >/dev/null 2>&1 || { echo "MariaDB did not start" >&2; exit 1; }

id brivedor >/dev/null 2>&1 || useradd -m brivedor
echo 'brivedor:brivedor' | chpasswd
mkdir -p /var/run/vsftpd/empty
printf '%s\n' listen=YES listen_address=127.0.0.1 listen_ipv6=NO anonymous_enable=NO local_enable=YES write_enable=YES \
  local_umask=022 chroot_local_user=YES allow_writeable_chroot=YES secure_chroot_dir=/var/run/vsftpd/empty \
  pam_service_name=vsftpd ssl_enable=NO background=YES > /etc/vsftpd-brivedor.conf
# The package's own daemon (default settings, no writes) gives way to this one: its service stops it by its pid file
# (a vsftpd of another settings file, as this one, is left running).
service vsftpd stop >/dev/null 2>&1
if ! { (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && pgrep -a -x vsftpd | grep -q vsftpd-brivedor.conf; }; then
  /usr/sbin/vsftpd /etc/vsftpd-brivedor.conf || { echo "vsftpd did not start" >&2; exit 1; }
fi

if ! curl -s -o /dev/null http://127.0.0.1:5000/; then
  command -v moto_server >/dev/null || pip install -q 'moto[server]' || exit 1
  (cd /tmp && nohup moto_server -p 5000 >/tmp/moto_server.log 2>&1 &)
  for i in $(seq 1 30); do curl -s -o /dev/null http://127.0.0.1:5000/ && break; sleep 1; done
fi
curl -s -o /dev/null http://127.0.0.1:5000/ || { echo "moto_server did not start" >&2; exit 1; }
# The storage's buckets (GlobalSettings.C_AMAZON_S3_BUCKET_*), as the real storage has them.
for b in events upload download download-point attachments face-recognition; do
  curl -s -o /dev/null -X PUT "http://127.0.0.1:5000/brivedor-$b"
done

# A local mail server (SMTP) on 127.0.0.1:8025 for the e-mail screen: Debian's aiosmtpd, which keeps what it gets
# in its log (/tmp/aiosmtpd.log) and sends nothing on.
if ! (exec 3<>/dev/tcp/127.0.0.1/8025) 2>/dev/null; then
  (cd /tmp && nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:8025 >/tmp/aiosmtpd.log 2>&1 &)
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/8025) 2>/dev/null && break; sleep 1; done
fi
(exec 3<>/dev/tcp/127.0.0.1/8025) 2>/dev/null || { echo "aiosmtpd did not start" >&2; exit 1; }

# The DrivePad's camera side (SSH): Debian's OpenSSH server on 127.0.0.1:2222 with its own settings file, and a local
# user camera/camera whose home folder (/tmp/camera) is the camera's storage: its SD card as stubs/camera lays it out
# (mnt/media_rw/storage/ for its default device type 3) and stream/ with the latest frame of each camera (stubs/camera writes them while it calls).
id camera >/dev/null 2>&1 || useradd -d /tmp/camera -s /bin/sh camera
echo 'camera:camera' | chpasswd
mkdir -p /tmp/camera/mnt/media_rw/storage /tmp/camera/stream /run/sshd
chown -R camera:camera /tmp/camera
printf '%s\n' 'Port 2222' 'ListenAddress 127.0.0.1' 'PasswordAuthentication yes' 'KbdInteractiveAuthentication no' 'UsePAM yes' \
  'PidFile none' 'AllowUsers camera' 'Subsystem sftp internal-sftp' > /etc/ssh/sshd_config_camera
if ! (exec 3<>/dev/tcp/127.0.0.1/2222) 2>/dev/null; then
  /usr/sbin/sshd -f /etc/ssh/sshd_config_camera || { echo "sshd did not start" >&2; exit 1; }
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/2222) 2>/dev/null && break; sleep 1; done
fi
(exec 3<>/dev/tcp/127.0.0.1/2222) 2>/dev/null || { echo "sshd did not start" >&2; exit 1; }
