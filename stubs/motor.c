/*
 * Stand-in for the motor controller on its USB serial port; the device itself is not rebuilt.
 * Opens a pseudo-terminal, links its slave at the path given on the command line (default
 * /dev/ttyUSB0) so that the program's port list shows it, and keeps the slave open so that the
 * program can connect, disconnect and connect again. Each frame received is printed on one line,
 * decoded by the framing that src/SolreraMotor_USB.cs documents. Nothing is answered. The link is
 * removed when the stand-in ends (Ctrl+C or SIGTERM).
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static volatile sig_atomic_t stopping;

static void Stop(int signal)
{
    stopping = signal;
}

static const char *CommandName(unsigned char command)
{
    switch (command)
    {
        case 'Q': return "Enable";
        case 'P': return "Disable";
        case 'X': return "Speed";
        case '`': return "RunForward";
        case 'a': return "RunReverse";
        case 'f': return "MoveToPosition";
        case 'h': return "MoveByDistance";
        case 'l': return "Free";
        case 'm': return "Stop";
        case 0xe0: return "Led";
        default: return NULL;
    }
}

/* Frames with a four-byte field are nine bytes long, the others five. */
static int FrameLength(unsigned char command)
{
    return command == 'X' || command == 'f' || command == 'h' || command == 0xe0 ? 9 : 5;
}

static void PrintFrame(const unsigned char *frame)
{
    unsigned int id = frame[1] << 8 | frame[2];
    printf("%s id=%u", CommandName(frame[0]), id);
    if (frame[0] == 0xe0)
    {
        printf(" state=%u red=%u green=%u blue=%u", frame[3], frame[4], frame[5], frame[6]);
    }
    else if (FrameLength(frame[0]) == 9)
    {
        /* Most significant byte first. */
        unsigned int bits = (unsigned int)frame[3] << 24 | frame[4] << 16 | frame[5] << 8 | frame[6];
        float value;
        memcpy(&value, &bits, sizeof value);
        printf(" value=%g", value);
    }
    printf("\n");
}

int main(int argc, char **argv)
{
    const char *link = argc > 1 ? argv[1] : "/dev/ttyUSB0";
    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
    {
        perror("pseudo-terminal");
        return 1;
    }
    const char *slaveName = ptsname(master);
    int slave = open(slaveName, O_RDWR | O_NOCTTY);
    struct termios settings;
    if (slave < 0 || tcgetattr(slave, &settings) != 0)
    {
        perror(slaveName);
        return 1;
    }
    cfmakeraw(&settings);
    tcsetattr(slave, TCSANOW, &settings);
    if (symlink(slaveName, link) != 0)
    {
        perror(link);
        return 1;
    }
    struct sigaction action = { 0 };
    action.sa_handler = Stop;
    sigaction(SIGINT, &action, NULL);
    sigaction(SIGTERM, &action, NULL);
    setvbuf(stdout, NULL, _IOLBF, 0);
    printf("motor stand-in on %s (%s)\n", link, slaveName);

    unsigned char frame[9];
    int length = 0;
    while (!stopping)
    {
        unsigned char byte;
        if (read(master, &byte, 1) != 1)
        {
            continue;
        }
        if (length == 0 && CommandName(byte) == NULL)
        {
            printf("unknown byte 0x%02x\n", byte);
            continue;
        }
        frame[length++] = byte;
        if (length == FrameLength(frame[0]))
        {
            PrintFrame(frame);
            length = 0;
        }
    }
    unlink(link);
    return 0;
}
