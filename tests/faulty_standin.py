"""The module stand-in of stubs/, with every reply's last byte (its checksum) turned wrong."""
import module_standin


class Faulty(module_standin.Module):
    def answer(self, frame):
        reply = super().answer(frame)
        return reply[:-1] + bytes([reply[-1] ^ 0xFF]) if reply else None


module_standin.Module = Faulty
module_standin.main()
