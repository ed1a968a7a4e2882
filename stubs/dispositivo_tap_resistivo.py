# Stand-in (stub) para o equipamento ZALDAREL TAP Resistivo: NAO e o firmware real.
# Responde pela linha serial conforme ../shared/PROTOCOL.md, num pseudo-terminal
# ligado (symlink) como /dev/ttyUSB0 (ou --link CAMINHO), com estado proprio
# (parametros, senha, posicao do TAP, memorias, falhas).
# Uso: python3 stubs/dispositivo_tap_resistivo.py [--link /dev/ttyUSB0] [--tap 5]
#      [--tap-anterior 4] [--falhas 0x0101] [--serie 1234] [--codigo 7]
# Com o programa sob Mono use LD_PRELOAD=stubs/pty_ioctl_shim.so (ver o .c).
import argparse
import os
import signal
import sys
import tty

ORIGEM_PEDIDO, ORIGEM_RESPOSTA, FIM = 200, 210, 128


def log(texto):
    print(texto, file=sys.stderr, flush=True)


def crc(corpo):
    # Soma de comando .. ultimo dado, modulo 128
    return sum(corpo) % 128


def quadro(comando, valores=()):
    # 210, comando, n, dados (16 bits, byte baixo primeiro), crc, 128
    dados = []
    for v in valores:
        v &= 0xFFFF
        dados += [v & 0xFF, v >> 8]
    corpo = [comando, len(dados)] + dados
    return bytes([ORIGEM_RESPOSTA] + corpo + [crc(corpo), FIM])


class Equipamento:
    def __init__(self, a):
        # Estado do equipamento. Parametros na ordem e codificacao da coluna TXValue
        # de ColherDados_ZALDAREL: faixa inicial+1000, faixa final+1000, passo ohm x10
        # +1000, modo indicacao, tipo leitura, saida corrente, baud, endereco,
        # protocolo, paridade, rele, senha, desvio mA x1000+1000, resist. coroa x10,
        # espelhamento
        self.parametros = [1000, 1020, 1100, 0, 1, 4, 0, 1, 1, 0, 0, 1807, 1000, 1000, 1]
        self.identificacao = [71, a.serie, 11, 8, 2020, 24, 12, a.codigo]
        self.tap, self.tap_anterior = a.tap, a.tap_anterior
        self.tap_menor = min(a.tap, a.tap_anterior)
        self.tap_maior = max(a.tap, a.tap_anterior)
        self.falhas = a.falhas & 0xFFFF

    def resistencia_x10(self):
        # (TAP - faixa inicial) * passo resistivo, nunca negativa
        inicial = self.parametros[0] - 1000
        passo_x10 = self.parametros[2] - 1000
        return max(0, (self.tap - inicial) * passo_x10)

    def responder(self, comando, dados):
        """Devolve o quadro de resposta, ou None (sem resposta)."""
        if comando == 0:                       # identificacao
            return quadro(0, self.identificacao)
        if comando == 2:                       # leitura dos parametros
            return quadro(2, self.parametros)
        if comando == 1:                       # escrita dos parametros
            if len(dados) != 30:
                log("  escrita com n=%d (esperado 30): ignorada" % len(dados))
                return None
            self.parametros = [dados[i] | dados[i + 1] << 8 for i in range(0, 30, 2)]
            return quadro(1)
        if comando == 104:                     # status
            return quadro(104, [self.tap_menor + 100, self.tap_maior + 100, self.falhas,
                                self.tap + 100, self.tap_anterior + 100,
                                self.resistencia_x10() + 10000])
        if comando == 107:                     # troca de senha
            if len(dados) != 2:
                log("  senha com n=%d (esperado 2): ignorada" % len(dados))
                return None
            self.parametros[11] = dados[0] | dados[1] << 8
            return quadro(107, [self.parametros[11]])
        if comando == 101:                     # reset das memorias menor/maior TAP
            self.tap_menor = self.tap_maior = self.tap
            return quadro(101)
        if comando in (102, 103):              # reset alarme 1 / alarme 2
            return quadro(comando)
        if comando == 105:                     # reset de falha
            self.falhas = 0
            return quadro(105)
        return None                            # comando desconhecido: sem resposta


def extrair_quadro(buf):
    """Tira do inicio de buf um pedido completo: (comando, dados, valido) ou None."""
    while buf and buf[0] != ORIGEM_PEDIDO:     # pula ate a origem 200 (zeros etc.)
        del buf[0]
    if len(buf) < 3 or len(buf) < 5 + buf[2]:
        return None                            # quadro ainda incompleto
    comando, n = buf[1], buf[2]
    dados = bytes(buf[3:3 + n])
    valido = buf[3 + n] == crc(buf[1:3 + n]) and buf[4 + n] == FIM
    if valido:
        del buf[:5 + n]
    else:
        del buf[0]                             # ressincroniza a partir do proximo byte
    return comando, dados, valido


def main():
    p = argparse.ArgumentParser(description="Stand-in do ZALDAREL TAP Resistivo num pty")
    p.add_argument("--link", default="/dev/ttyUSB0")
    p.add_argument("--tap", type=int, default=5)
    p.add_argument("--tap-anterior", type=int, default=4)
    p.add_argument("--falhas", type=lambda x: int(x, 0), default=0)
    p.add_argument("--serie", type=int, default=1234)
    p.add_argument("--codigo", type=int, default=7)
    a = p.parse_args()
    equipamento = Equipamento(a)

    # Pseudo-terminal: o escravo fica aberto a vida toda (sem hangup no mestre)
    mestre, escravo = os.openpty()
    tty.setraw(escravo)
    caminho = os.ttyname(escravo)
    if os.path.islink(a.link):
        os.unlink(a.link)                      # link antigo
    elif os.path.exists(a.link):
        sys.exit("%s existe e nao e um link: nao substituo" % a.link)
    # SIGINT tambem explicito: num "&" de shell ele vem ignorado (SIG_IGN)
    for sinal in (signal.SIGTERM, signal.SIGINT, signal.SIGHUP):
        signal.signal(sinal, lambda s, f: sys.exit(0))

    buf = bytearray()
    try:
        os.symlink(caminho, a.link)
        print("pronto %s -> %s" % (a.link, caminho), flush=True)
        while True:
            buf += os.read(mestre, 4096)
            while (q := extrair_quadro(buf)) is not None:
                comando, dados, valido = q
                pedido = "pedido cmd=%d n=%d dados=%s" % (comando, len(dados), list(dados))
                if not valido:
                    log(pedido + " -> crc/fim errado, sem resposta")
                    continue
                resposta = equipamento.responder(comando, dados)
                if resposta is None:
                    log(pedido + " -> sem resposta")
                else:
                    os.write(mestre, resposta)
                    log(pedido + " -> " + " ".join(str(b) for b in resposta))
    finally:
        # Remove o link (so se ainda aponta para o nosso pty): o programa ve a porta sumir
        if os.path.islink(a.link) and os.readlink(a.link) == caminho:
            os.unlink(a.link)
        os.close(escravo)
        os.close(mestre)


if __name__ == "__main__":
    main()
